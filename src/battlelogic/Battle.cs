/*
 * Only declares two delegate types: a float-step ticker and an effect-id callback.
 */
namespace battlelogic
{
	public class Battle
	{
		public delegate void Ticker(float deltaTime);
	}
}

namespace battlelogic.effect
{
	public class EffectManager
	{
		public delegate void EffectMaker(int effectId);
	}
}

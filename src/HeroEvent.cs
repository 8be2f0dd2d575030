/*
 * Static hero hooks; HeroMgr raises onHeroChanged, onSynthesisHero and onRemoveHero, each only
 * when a listener is set.
 */
using System.Collections.Generic;
using hero.msg;

public class HeroEvent
{
	public delegate void HeroDelegate(Hero hero);
	public delegate void OnClickHero(Hero hero);
	public delegate void HerosSelect(List<Hero> heros);

	public static OnClickHero onClickHero;
	public static HerosSelect onHerosSelect;
	public static HeroDelegate onHeroChanged;
	public static Utils.IntDelegate onSynthesisHero;
	public static Utils.LongDelegate onRemoveHero;
}

/*
 * Carries a long heroId and an int skillId; handle() is empty and calls no handler.
 */
using Net;
using Share;

namespace practice.msg
{
	public class CUpgradeSkill : Message
	{
		public delegate void Handler(CUpgradeSkill msg);
		public static Handler handler = null;

		public long heroId;

		public int skillId;

		public CUpgradeSkill()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

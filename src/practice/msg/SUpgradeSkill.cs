/*
 * Carries a heroId with an oldSkillId and a newSkillId; handle() forwards the message to the
 * static handler if one is assigned.
 */
using Net;
using Share;

namespace practice.msg
{
	public class SUpgradeSkill : Message
	{
		public delegate void Handler(SUpgradeSkill msg);
		public static Handler handler = null;

		public long heroId;

		public int oldSkillId;

		public int newSkillId;

		public SUpgradeSkill()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

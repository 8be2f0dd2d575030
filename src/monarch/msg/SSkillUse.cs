/*
 * Carries a skillId, remainTime, a haveAward flag and a DropDetail from packages.msg; handle()
 * forwards the message to the static handler when assigned.
 */
using Net;
using Share;
using packages.msg;

namespace monarch.msg
{
	public class SSkillUse : Message
	{
		public int skillId;
		// 技能剩余的使用时间
		public int remainTime;
		public bool haveAward;
		public DropDetail detail;

		public delegate void Handler(SSkillUse msg);

		public static Handler handler=null;

		public SSkillUse() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

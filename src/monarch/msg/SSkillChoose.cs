/*
 * Pairs an int oldSkillId with a full MonarchSkill as newSkill; handle() passes the message to the
 * static handler when it is set.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SSkillChoose : Message
	{
		public int oldSkillId;
		public MonarchSkill newSkill;

		public delegate void Handler(SSkillChoose msg);

		public static Handler handler=null;

		public SSkillChoose() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

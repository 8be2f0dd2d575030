/*
 * Carries oldSkillId, skillId and remainTime as ints; handle() calls the static handler with the
 * message only when it is non-null.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SSkillUpgrade : Message
	{
		public int oldSkillId;
		public int skillId;
		public int remainTime;

		public delegate void Handler(SSkillUpgrade msg);

		public static Handler handler=null;

		public SSkillUpgrade() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

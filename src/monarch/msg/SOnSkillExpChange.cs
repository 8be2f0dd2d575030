/*
 * Carries totalExp; handle() forwards the message to the static handler if one is assigned,
 * otherwise the message is dropped.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SOnSkillExpChange : Message
	{
		public int totalExp;

		public delegate void Handler(SOnSkillExpChange msg);

		public static Handler handler=null;

		public SOnSkillExpChange() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

/*
 * Has no fields; handle() calls the static handler with this message only if one is assigned.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SDayChangeSkill : Message
	{
		public delegate void Handler(SDayChangeSkill msg);

		public static Handler handler=null;

		public SDayChangeSkill() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

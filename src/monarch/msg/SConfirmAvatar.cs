/*
 * Carries an avatarId; handle() passes the message to the static handler when one is assigned,
 * otherwise it is ignored.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SConfirmAvatar : Message
	{
		public int avatarId;

		public delegate void Handler(SConfirmAvatar msg);

		public static Handler handler=null;

		public SConfirmAvatar() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

/*
 * Carries an avatarId; handle() forwards the message to the static handler if one is set and
 * otherwise ignores it.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SUnlockHeroAvatar : Message
	{
		public int avatarId;

		public delegate void Handler(SUnlockHeroAvatar msg);

		public static Handler handler=null;

		public SUnlockHeroAvatar() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

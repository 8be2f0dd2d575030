/*
 * Carries an int dayId, as SSignIn does; handle() forwards the message to the static handler when
 * set.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class SSignInBuqian : Message
	{
		public delegate void Handler(SSignInBuqian msg);
		public static Handler handler = null;

		public int dayId;

		public SSignInBuqian()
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

/*
 * Carries an int dayId; handle() forwards the message to the static handler when set.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class SSignIn : Message
	{
		public delegate void Handler(SSignIn msg);
		public static Handler handler = null;

		public int dayId;

		public SSignIn()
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

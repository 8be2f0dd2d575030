/*
 * Carries a userId and sessionKey string pair; handle() is empty and invokes no handler.
 */
using Net;
using Share;

namespace online.msg
{
	public class CLogin : Message
	{
		public delegate void Handler(CLogin msg);
		public static Handler handler = null;

		public string userId;

		public string sessionKey;

		public CLogin()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

/*
 * Carries the same userId and sessionKey string fields as CLogin; handle() is empty and calls
 * nothing.
 */
using Net;
using Share;

namespace online.msg
{
	public class CRelogin : Message
	{
		public delegate void Handler(CRelogin msg);
		public static Handler handler = null;

		public string userId;

		public string sessionKey;

		public CRelogin()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

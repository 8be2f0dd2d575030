/*
 * Has no fields; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class CSignIn : Message
	{
		public delegate void Handler(CSignIn msg);
		public static Handler handler = null;

		public CSignIn()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

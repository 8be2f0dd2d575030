/*
 * Has no fields, and its handle() is empty and invokes no handler.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class CSignInBuqian : Message
	{
		public delegate void Handler(CSignInBuqian msg);
		public static Handler handler = null;

		public CSignInBuqian()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

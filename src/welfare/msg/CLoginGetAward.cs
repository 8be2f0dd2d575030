/*
 * Has no fields; handle() has an empty body and calls no handler.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class CLoginGetAward : Message
	{
		public delegate void Handler(CLoginGetAward msg);
		public static Handler handler = null;

		public CLoginGetAward()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

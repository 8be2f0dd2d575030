/*
 * Has no fields, and handle() has an empty body that invokes no handler.
 */
using Net;
using Share;

namespace rank.msg
{
	public class CTopJunTuan : Message
	{
		public delegate void Handler(CTopJunTuan msg);
		public static Handler handler = null;

		public CTopJunTuan()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

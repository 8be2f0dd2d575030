/*
 * Has no fields; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace rank.msg
{
	public class CTopBiwu : Message
	{
		public delegate void Handler(CTopBiwu msg);
		public static Handler handler = null;

		public CTopBiwu()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

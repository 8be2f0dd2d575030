/*
 * Has no fields; handle() has an empty body, so nothing runs.
 */
using Net;
using Share;

namespace rank.msg
{
	public class CTopTianTi : Message
	{
		public delegate void Handler(CTopTianTi msg);
		public static Handler handler = null;

		public CTopTianTi()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

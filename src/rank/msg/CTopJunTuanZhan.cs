/*
 * Has no fields; handle() is empty, so calling it runs nothing.
 */
using Net;
using Share;

namespace rank.msg
{
	public class CTopJunTuanZhan : Message
	{
		public delegate void Handler(CTopJunTuanZhan msg);
		public static Handler handler = null;

		public CTopJunTuanZhan()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

/*
 * Has no fields; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace rank.msg
{
	public class CTopZhanli : Message
	{
		public delegate void Handler(CTopZhanli msg);
		public static Handler handler = null;

		public CTopZhanli()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

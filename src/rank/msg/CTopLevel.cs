/*
 * Has no fields; handle() is empty and calls no handler.
 */
using Net;
using Share;

namespace rank.msg
{
	public class CTopLevel : Message
	{
		public delegate void Handler(CTopLevel msg);
		public static Handler handler = null;

		public CTopLevel()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

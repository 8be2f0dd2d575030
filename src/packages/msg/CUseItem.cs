/*
 * Carries an int itemId; handle() is empty, so the static handler is never called.
 */
using Net;
using Share;

namespace packages.msg
{
	public class CUseItem : Message
	{
		public delegate void Handler(CUseItem msg);
		public static Handler handler = null;

		public int itemId;

		public CUseItem()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

/*
 * Has no fields; handle() is empty and calls no handler.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class CBuyLootTimes : Message
	{
		public delegate void Handler(CBuyLootTimes msg);
		public static Handler handler = null;

		public CBuyLootTimes()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

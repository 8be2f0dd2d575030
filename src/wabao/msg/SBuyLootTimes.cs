/*
 * Carries yetUseLootTimes and yetBuyLootTimes as ints; handle() forwards the message to the static
 * handler when set.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class SBuyLootTimes : Message
	{
		public delegate void Handler(SBuyLootTimes msg);
		public static Handler handler = null;

		public int yetUseLootTimes;

		public int yetBuyLootTimes;

		public SBuyLootTimes()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

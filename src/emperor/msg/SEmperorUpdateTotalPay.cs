/*
 * Message carrying totalPay; handle forwards it to the static handler only when one is registered.
 */
using Share;

namespace emperor.msg
{
	public class SEmperorUpdateTotalPay : Net.Message
	{
		public static Handler handler;
		public int totalPay;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SEmperorUpdateTotalPay msg);
	}
}

/*
 * Carries one bool named enable; handle() forwards the message to the static handler when it is
 * not null.
 */
using Net;
using Share;

namespace shop.msg
{
	public class SSetChargeEnable : Message
	{
		public delegate void Handler(SSetChargeEnable msg);
		public static Handler handler = null;

		public bool enable;

		public SSetChargeEnable()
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

/*
 * Message returning a code with a packages.msg.DropDetail record; handle forwards it to the static
 * handler if one is set.
 */
using Share;

namespace gift.msg
{
	using DropDetailMarshal = packages.msg.DropDetail;

	public class SGetGift : Net.Message
	{
		public static Handler handler;
		public string code;
		public DropDetailMarshal dropDetail;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SGetGift msg);
	}
}

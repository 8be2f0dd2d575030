/*
 * Message carrying a code string; handle forwards it to the static handler when set.
 */
using Share;

namespace gift.msg
{
	public class CGetGift : Net.Message
	{
		public static Handler handler;
		public string code;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CGetGift msg);
	}
}

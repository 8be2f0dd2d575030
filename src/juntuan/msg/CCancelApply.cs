/*
 * Message carrying a name string; handle passes it to the static handler if one is set.
 */
using Share;

namespace juntuan.msg
{
	public class CCancelApply : Net.Message
	{
		public static Handler handler;
		public string name;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CCancelApply msg);
	}
}

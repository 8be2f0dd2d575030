/*
 * Message carrying a name string; handle forwards it to the static handler when set.
 */
using Share;

namespace juntuan.msg
{
	public class CApplyJunTuan : Net.Message
	{
		public static Handler handler;
		public string name;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CApplyJunTuan msg);
	}
}

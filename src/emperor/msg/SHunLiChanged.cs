/*
 * Message carrying the hunLi value; handle forwards it to the static handler when assigned.
 */
using Share;

namespace emperor.msg
{
	public class SHunLiChanged : Net.Message
	{
		public static Handler handler;
		public int hunLi;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SHunLiChanged msg);
	}
}

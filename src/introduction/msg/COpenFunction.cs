/*
 * Message carrying an id; handle forwards it to the static handler when set.
 */
using Share;

namespace introduction.msg
{
	public class COpenFunction : Net.Message
	{
		public static Handler handler;
		public int id;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(COpenFunction msg);
	}
}

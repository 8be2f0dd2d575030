/*
 * Message carrying an id; handle forwards it to the static handler when one exists.
 */
using Share;

namespace introduction.msg
{
	public class SOpenFunction : Net.Message
	{
		public static Handler handler;
		public int id;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SOpenFunction msg);
	}
}

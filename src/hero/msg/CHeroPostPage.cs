/*
 * Message with a heroType and a startId; handle forwards it to the static handler when one exists.
 */
using Share;

namespace hero.msg
{
	public class CHeroPostPage : Net.Message
	{
		public static Handler handler;
		public int heroType;
		public int startId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CHeroPostPage msg);
	}
}

/*
 * Message with a heroId and an int type; handle forwards it to the static handler when set.
 */
using Share;

namespace hero.msg
{
	public class CHeroRibath : Net.Message
	{
		public static Handler handler;
		public long heroId;
		public int type;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CHeroRibath msg);
	}
}

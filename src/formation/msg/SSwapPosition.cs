/*
 * Message with pos1 and pos2; handle forwards it to the static handler, doing nothing when none is
 * set.
 */
using Share;

namespace formation.msg
{
	public class SSwapPosition : Net.Message
	{
		public static Handler handler;
		public int pos1;
		public int pos2;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSwapPosition msg);
	}
}

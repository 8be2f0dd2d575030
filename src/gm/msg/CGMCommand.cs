/*
 * Message carrying a cmd string; handle forwards it to the static handler if set.
 */
using Share;

namespace gm.msg
{
	public class CGMCommand : Net.Message
	{
		public static Handler handler;
		public string cmd;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CGMCommand msg);
	}
}

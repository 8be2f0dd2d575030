/*
 * Message with no fields; handle forwards it to the static handler when assigned.
 */
using Share;

namespace gm.msg
{
	public class SUserIsGm : Net.Message
	{
		public static Handler handler;
		

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SUserIsGm msg);
	}
}

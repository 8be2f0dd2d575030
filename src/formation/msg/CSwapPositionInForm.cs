/*
 * Message naming a formId and two positions within it; handle forwards it to the static handler if
 * set.
 */
using Share;

namespace formation.msg
{
	public class CSwapPositionInForm : Net.Message
	{
		public static Handler handler;
		public int formId;
		public int pos1;
		public int pos2;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CSwapPositionInForm msg);
	}
}

/*
 * Message with a formId plus pos1 and pos2; handle forwards it to the static handler when set.
 */
using Share;

namespace formation.msg
{
	public class SSwapPositionInForm : Net.Message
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

		public delegate void Handler(SSwapPositionInForm msg);
	}
}

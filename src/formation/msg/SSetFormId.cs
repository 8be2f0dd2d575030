/*
 * Message carrying a formId, passed by handle to the static handler when set.
 */
using Share;

namespace formation.msg
{
	public class SSetFormId : Net.Message
	{
		public static Handler handler;
		public int formId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSetFormId msg);
	}
}

/*
 * Message reporting a formId and its exp; handle forwards it to the static handler if set.
 */
using Share;

namespace formation.msg
{
	public class SUpgradeForm : Net.Message
	{
		public static Handler handler;
		public int formId;
		public int exp;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SUpgradeForm msg);
	}
}

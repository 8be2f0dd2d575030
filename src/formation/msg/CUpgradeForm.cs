/*
 * Message with a formId and an itemNum; handle forwards it to the static handler when one exists.
 */
using Share;

namespace formation.msg
{
	public class CUpgradeForm : Net.Message
	{
		public static Handler handler;
		public int formId;
		public int itemNum;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CUpgradeForm msg);
	}
}

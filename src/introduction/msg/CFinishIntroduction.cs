/*
 * Message carrying an introductionId; handle forwards it to the static handler when one is set.
 */
using Share;

namespace introduction.msg
{
	public class CFinishIntroduction : Net.Message
	{
		public static Handler handler;
		public int introductionId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(CFinishIntroduction msg);
	}
}

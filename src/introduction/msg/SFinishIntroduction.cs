/*
 * Message carrying an introductionId; handle forwards it to the static handler if set.
 */
using Share;

namespace introduction.msg
{
	public class SFinishIntroduction : Net.Message
	{
		public static Handler handler;
		public int introductionId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFinishIntroduction msg);
	}
}

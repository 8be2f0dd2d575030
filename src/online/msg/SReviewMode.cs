/*
 * Carries one bool flag; handle() forwards the message to the static handler if one is set.
 */
using Net;
using Share;

namespace online.msg
{
	public class SReviewMode : Message
	{
		public delegate void Handler(SReviewMode msg);
		public static Handler handler = null;

		public bool isReviewMode;

		public SReviewMode()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

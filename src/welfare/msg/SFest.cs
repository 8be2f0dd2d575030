/*
 * Carries todayIsFest and festCanGet flags and a nextFestId; handle() forwards the message to the
 * static handler if set.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class SFest : Message
	{
		public delegate void Handler(SFest msg);
		public static Handler handler = null;

		public bool todayIsFest;

		public bool festCanGet;

		public int nextFestId;

		public SFest()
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

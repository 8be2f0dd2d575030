/*
 * Carries a militaryId; handle() calls the static handler with this message if one is set and does
 * nothing when it is null.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SDayChangeMilitary : Message
	{
		public int militaryId;

		public delegate void Handler(SDayChangeMilitary msg);

		public static Handler handler=null;

		public SDayChangeMilitary() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

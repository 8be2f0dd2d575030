/*
 * Carries a militaryId; handle() forwards the message to the static handler, which every instance
 * of this type shares, when it is set.
 */
using Net;
using Share;

namespace monarch.msg
{
	public class SGetSalaryMilitary : Message
	{
		public int militaryId;

		public delegate void Handler(SGetSalaryMilitary msg);

		public static Handler handler=null;

		public SGetSalaryMilitary() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

/*
 * Carries an int festId; handle() forwards the message to the static handler when it is set.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class SGetFestAward : Message
	{
		public delegate void Handler(SGetFestAward msg);
		public static Handler handler = null;

		public int festId;

		public SGetFestAward()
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

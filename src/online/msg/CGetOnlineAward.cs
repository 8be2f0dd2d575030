/*
 * Carries an int awardId; handle() has an empty body, so it never invokes the static handler.
 */
using Net;
using Share;

namespace online.msg
{
	public class CGetOnlineAward : Message
	{
		public delegate void Handler(CGetOnlineAward msg);
		public static Handler handler = null;

		public int awardId;

		public CGetOnlineAward()
			: base()
		{
		}

		public override void handle()
		{
		}
	}



}

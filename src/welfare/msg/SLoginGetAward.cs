/*
 * Carries an isAward flag, rewardId, nextAwardId and remainTime; handle() forwards the message to
 * the static handler if one is assigned.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class SLoginGetAward : Message
	{
		public delegate void Handler(SLoginGetAward msg);
		public static Handler handler = null;

		public bool isAward;

		public int rewardId;

		public int nextAwardId;

		public int remainTime;

		public SLoginGetAward()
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

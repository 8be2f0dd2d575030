/*
 * Carries awardId and timeleft as ints; handle() forwards the message to the static handler when
 * one is assigned.
 */
using Net;
using Share;

namespace online.msg
{
	public class SOnlineReward : Message
	{
		public delegate void Handler(SOnlineReward msg);
		public static Handler handler = null;

		public int awardId;

		/// <summary>
		/// 剩余分钟数
		/// </summary>
		public int timeleft;

		public SOnlineReward()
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

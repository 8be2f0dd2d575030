/*
 * Carries status, start time, day counts, the recharged amount and the yetGetId list. handle()
 * forwards the message to the static handler, and the class checks none of these fields.
 */
using System.Collections.Generic;
using Net;

namespace activity1.msg
{
	public class STotalChargeInterval : Message{
		
		public int status;//0关闭 1开启
		public int startTime;//开启时间
		public int activityDay;//开启的活动天数
		public int awardDay;//领奖天数
		public int rmb;//已充值数
		public List<int> yetGetId; //奖励id
		

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(STotalChargeInterval msg);
	}
}

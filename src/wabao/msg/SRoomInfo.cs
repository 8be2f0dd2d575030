/*
 * Carries the same room list, inWabaoing, roomId, positionId and remainTime as SInWabaoBool, plus
 * yetUseLootTimes and yetBuyLootTimes; handle() forwards the message to the static handler if set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace wabao.msg
{
	public class SRoomInfo : Message
	{
		public delegate void Handler(SRoomInfo msg);
		public static Handler handler = null;

		public List<RoomInfo> rooms;

		public int yetUseLootTimes;

		public int yetBuyLootTimes;

		public bool inWabaoing;

		public int roomId;

		public int positionId;

		public int remainTime;

		public SRoomInfo()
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

/*
 * Carries a List of RoomInfo, an inWabaoing flag, roomId, positionId and remainTime; handle()
 * forwards the message to the static handler if one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace wabao.msg
{
	public class SInWabaoBool : Message
	{
		public delegate void Handler(SInWabaoBool msg);
		public static Handler handler = null;

		public List<RoomInfo> rooms;

		public bool inWabaoing;

		public int roomId;

		public int positionId;

		public int remainTime;

		public SInWabaoBool()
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

/*
 * Carries a curNumber and a List of WabaoInfo entries; handle() forwards the message to the static
 * handler when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace wabao.msg
{
	public class SRoomAssetInfo : Message
	{
		public delegate void Handler(SRoomAssetInfo msg);
		public static Handler handler = null;

		public int curNumber;
		
		public List<WabaoInfo> wabaos;

		public SRoomAssetInfo()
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

/*
 * Carries a list of ExchangeInfo slots and an isBrowsed flag; handle passes the message to the
 * static handler when one is set.
 */
using System.Collections.Generic;
using Net;

namespace activity.msg
{
	public class SItemInfo : Message{
		public List<ExchangeInfo> exchangeInfo;
		public bool isBrowsed;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SItemInfo msg);
	}
}

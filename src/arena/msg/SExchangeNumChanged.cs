/*
 * Carries ExchangeInfo entries keyed by int. handle() forwards the message to the static handler
 * when one is set and does nothing otherwise.
 */
using System.Collections.Generic;
using Net;

namespace arena.msg
{
	public class SExchangeNumChanged : Message
	{
		public Dictionary<int, ExchangeInfo> info;
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SExchangeNumChanged msg);
	}
}

/*
 * Carries an int-to-int wordInfo map. handle() passes the message to the static handler if one is
 * assigned and otherwise does nothing.
 */
using System.Collections.Generic;
using Net;

namespace activity1.msg
{
	public class SSpecialWordInfo : Message{
		
		public Dictionary<int, int> wordInfo;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SSpecialWordInfo msg);
	}
}

/*
 * Carries a battle outcome: the attackerWin flag, a death count for each side, float hp values
 * keyed by int for each side, and scripts as Octets. handle() forwards the message to the static
 * handler when one is set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace battle.msg
{
	public class CBattleResult : Message
	{
		public bool attackerWin; 
		public int attackerDie; 
		public Dictionary<int, float> attackerHpInfo; 
		public Dictionary<int, float> defenderHpInfo; 
		public int defenderDie; 
		public Octets scripts; 
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CBattleResult msg);
		
	}
}

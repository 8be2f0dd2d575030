/*
 * Carries the same outcome fields as CBattleResult but without scripts. handle() forwards the
 * message to its own static handler, which is separate from CBattleResult's.
 */
using System.Collections.Generic;
using Net;

namespace battle.msg
{
	public class CExitBattle : Message
	{
		public bool attackerWin; 
		public int attackerDie; 
		public Dictionary<int, float> attackerHpInfo; 
		public Dictionary<int, float> defenderHpInfo; 
		public int defenderDie; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CExitBattle msg);
	}
}

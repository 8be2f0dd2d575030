/*
 * Carries attackerWin, stageId, rate and a DropDetail. handle() passes the message to the static
 * handler when one is set and does nothing otherwise.
 */
using Net;
using packages.msg;

namespace battle.msg
{
	public class SBattleResult : Message{

		public bool attackerWin; 
		public int stageId; 
		public int rate; 
		public DropDetail dropDetail; 

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SBattleResult msg);
		
	}
}

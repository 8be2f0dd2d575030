/*
 * Message with no fields. handle() calls the static handler only when one is assigned.
 */
using Net;

namespace battle.msg
{
	public class CQuitBattle : Message
	{
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CQuitBattle msg);
	}
}

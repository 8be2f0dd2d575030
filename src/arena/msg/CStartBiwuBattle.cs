/*
 * Carries a roleId and an isRevenge flag. handle() passes the message to the static handler when
 * one is assigned.
 */
using Net;

namespace arena.msg
{
	public class CStartBiwuBattle : Message
	{
		public long roleId; 
		public bool isRevenge; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CStartBiwuBattle msg);
	};
}

/*
 * Carries result and id. SUCCESS, CLOSE, HasReachedLimit and AllSoldOut (1, 0, -1, -2) are never
 * used here, so a handler compares result against them itself. The constructor sets the type code.
 */
using Net;

namespace activity1.msg
{
	public class STuangBuy : Message
	{
		public const int SUCCESS = 1; 
		public const int CLOSE = 0; 
		public const int HasReachedLimit = -1; 
		public const int AllSoldOut = -2; 
		
		public int result; 
		public int id; 
		
		public STuangBuy() {
			type = 25115;
		}
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(STuangBuy msg);
		
	}
}

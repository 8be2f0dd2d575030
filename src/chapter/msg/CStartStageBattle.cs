/*
 * Carries a stageId and a long friendRoleId. handle() forwards the message to the static handler
 * when one is assigned.
 */
using Net;

namespace chapter.msg
{
	public class CStartStageBattle : Message{
		
		public int stageId;
		public long friendRoleId; 

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CStartStageBattle msg);
	}
}

/*
 * Carries one stageId. handle() passes the message to the static handler and does nothing when
 * none is set.
 */
using Net;

namespace chapter.msg
{
	public class CResetStage : Message{
		public int stageId;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CResetStage msg);
	}
}

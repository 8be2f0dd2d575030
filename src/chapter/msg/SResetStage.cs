/*
 * Carries a stageId and a resetedNum count. handle() forwards the message to the static handler
 * when one is assigned.
 */
using Net;

namespace chapter.msg
{
	public class SResetStage : Message{
		public int stageId;
		public int resetedNum;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SResetStage msg);
	}
}

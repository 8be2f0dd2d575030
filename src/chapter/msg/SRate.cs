using Net;

namespace chapter.msg
{
	/// <summary>
	/// Pushes the new rate for one stage.
	/// </summary>
	public class SRate : Message{
		public int stageId;
		public int rate;
		// 0 for the player's own battle; kill and cost are the stage's new values.
		public long roleId;
		public int kill;
		public int cost;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SRate msg);
	}
}

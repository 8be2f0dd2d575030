using Net;

namespace chapter.msg
{
	/// <summary>
	/// Pushes the new rate for one stage.
	/// </summary>
	public class SRate : Message{
		public int stageId;
		public int rate;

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

using System.Collections.Generic;
using Net;
using packages.msg;

namespace chapter.msg
{
	/// <summary>
	/// Echoes the stage and count, along with the drops gained.
	/// </summary>
	public class SSweep : Message{
		
		public int stageId;
		public int num;
		public DropDetail dropDetail;
		// -1 when nothing was swept; exp gained per hero id.
		public int status;
		public Dictionary<long, int> heroExp;

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SSweep msg);
	}
}

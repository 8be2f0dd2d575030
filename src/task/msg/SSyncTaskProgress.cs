/*
 * Carries a long taskId and an int progress; handle() forwards the message to the static handler
 * if one is assigned.
 */
using Net;
using Share;

namespace task.msg
{
	public class SSyncTaskProgress : Message
	{
		public delegate void Handler(SSyncTaskProgress msg);
		public static Handler handler = null;

		public long taskId;
		public int progress;

		public SSyncTaskProgress()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}	
	}
}

/*
 * Carries one TaskInfo; handle() forwards the message to the static handler when one is assigned.
 */
using Net;
using Share;

namespace task.msg
{
	public class SAddTask : Message
	{
		public delegate void Handler(SAddTask msg);
		public static Handler handler = null;

		public TaskInfo task;

		public SAddTask()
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

/*
 * Carries a List of TaskInfo; handle() passes the message to the static handler if one is set and
 * otherwise ignores it.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace task.msg
{
	public class SAllTasks : Message
	{
		public delegate void Handler(SAllTasks msg);
		public static Handler handler = null;

		public List<TaskInfo> tasks;

		public SAllTasks()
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

/*
 * Carries a long taskId; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace task.msg
{
	public class CGetTaskReward : Message
	{
		public delegate void Handler(CGetTaskReward msg);
		public static Handler handler = null;

		public long taskId;

		public CGetTaskReward()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

/*
 * Plain Marshal data for a task, including an extra field of type Octets.
 */
using Share;

namespace task.msg
{
	public class TaskInfo : Marshal
	{
		public long taskId;

		public int taskTypeId;

		public bool rewarded;

		public int progress;

		public int progressMax;

		public Octets extra;

		public TaskInfo()
		{
		}
	}
}

/*
 * Carries an oldId with progress and progressMax; handle() passes the message to the static
 * handler when set.
 */
using Net;
using Share;

namespace task.msg
{
	public class STaskLevelUp : Message
	{
		public delegate void Handler(STaskLevelUp msg);
		public static Handler handler = null;

		public long oldId;

		public int progress;

		public int progressMax;

		public STaskLevelUp()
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

/*
 * Message carrying a new heroNum; handle forwards it to the static handler when assigned.
 */
using Share;

namespace formation.msg
{
	public class SHeroNumChanged : Net.Message
	{
		public static Handler handler;
		public int heroNum;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SHeroNumChanged msg);
	}
}

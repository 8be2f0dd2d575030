/*
 * Carries a Player, which resolves through the arena.msg import; handle() forwards the message to
 * the static handler when set.
 */
using Net;
using Share;
using arena.msg;

namespace wabao.msg
{
	public class SPreviewRoleInfo : Message
	{
		public delegate void Handler(SPreviewRoleInfo msg);
		public static Handler handler = null;

		public Player player;
		
		public SPreviewRoleInfo()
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

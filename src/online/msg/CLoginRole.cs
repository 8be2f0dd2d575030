/*
 * Carries a long roleId; handle() is empty, so calling it has no effect.
 */
using Net;
using Share;

namespace online.msg
{
	public class CLoginRole : Message
	{
		public delegate void Handler(CLoginRole msg);
		public static Handler handler = null;

		public long roleId;

		public CLoginRole()
			: base()
		{
		}

		public override void handle()
		{
		}		
	}
}

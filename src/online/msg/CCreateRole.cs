/*
 * Carries a roleName string; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace online.msg
{
	public class CCreateRole : Message
	{
		public delegate void Handler(CCreateRole msg);
		public static Handler handler = null;

		public string roleName;

		public CCreateRole()
			: base()
		{
		}

		public override void handle()
		{
		}

		
	}
}

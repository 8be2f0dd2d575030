/*
 * Carries a long roleId and a roleName string; handle() forwards the message to the static handler
 * when it is non-null.
 */
using Net;
using Share;

namespace online.msg
{
	public class SLoginRole : Message
	{
		public delegate void Handler(SLoginRole msg);
		public static Handler handler = null;

		public long roleId;

		/// <summary>
		/// 现在没用
		/// </summary>
		public string roleName;

		public SLoginRole()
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

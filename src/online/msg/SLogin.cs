using Net;
using Share;

namespace online.msg
{
	public class SLogin : Message
	{
		/// <summary>
		/// code is the login result (0: logged in); roleId is the user's role, 0 when a role is to be
		/// created first. roleName is not read by the client.
		/// </summary>
		public delegate void Handler(SLogin msg);
		public static Handler handler = null;

		public int code;

		/// <summary>
		/// 0: no role yet (role_create)
		/// </summary>
		public long roleId;

		public string roleName;

		public string userId;

		public SLogin()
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

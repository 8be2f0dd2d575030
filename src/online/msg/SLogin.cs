using Net;
using Share;

namespace online.msg
{
	/// <summary>
	/// 客户端忽略 , 即使playerlist里有角色信息
	/// </summary>
	public class SLogin : Message
	{
		/// <summary>
		/// code is the login result; roleId and roleName are not read by the client.
		/// </summary>
		public delegate void Handler(SLogin msg);
		public static Handler handler = null;

		public int code;

		/// <summary>
		/// 为role_create 现在没用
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

/*
 * Carries a result code, roleId and roleName; handle() forwards the message to the static handler
 * when set. The constants 1 to 4 are named codes for an empty, over-long, duplicate or
 * sensitive-word name, and no constant is defined for 0.
 */
using Net;
using Share;

namespace online.msg
{
	public class SCreateRole : Message
	{
		public delegate void Handler(SCreateRole msg);
		public static Handler handler = null;

		public const int EMPTY_NAME = 1;

		public const int EXCEED_MAX_NAME_LENGTH = 2;

		public const int DUPLICATE_NAME = 3;

		/// <summary>
		/// 含有非法字符
		/// </summary>
		public const int CONTAINS_SENSITIVE_WORD = 4;

		public int code;

		public long roleId;

		public string roleName;

		public SCreateRole()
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

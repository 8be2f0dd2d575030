/*
 * Has no fields; handle() calls the static handler with the message if one is set, and otherwise
 * nothing happens.
 */
using Net;
using Share;

namespace online.msg
{
	/// <summary>
	/// 使用了旧的sessionKey进行登录
	/// </summary>
	public class SReLoginFailed : Message
	{
		public delegate void Handler(SReLoginFailed msg);
		public static Handler handler = null;

		public SReLoginFailed()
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

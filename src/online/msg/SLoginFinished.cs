/*
 * Has no fields; handle() passes the message to the static handler if one is assigned and
 * otherwise does nothing.
 */
using Net;
using Share;

namespace online.msg
{
	/// <summary>
	/// //完成登录，之后客户端就可以进行正常的游戏动作了
	/// </summary>
	public class SLoginFinished : Message
	{
		public delegate void Handler(SLoginFinished msg);
		public static Handler handler = null;

		public SLoginFinished()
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

/*
 * Carries an int type, an int num and a message string, and defines three int constants with the
 * values 0, 1 and 2; handle() passes the message to the static handler if one is set.
 */
using Net;
using Share;

namespace notification.msg
{
	public class SBroadCastMessage : Message
	{
		public delegate void Handler(SBroadCastMessage msg);
		public static Handler handler = null;

		public const int SHOW_IN_EVERYWHERE = 0;

		/// <summary>
		/// 这种在滚动字幕那一栏显示
		/// </summary>
		public const int SHOW_IN_BROADCAST = 1;

		/// <summary>
		/// 这种在聊天那一栏显示
		/// </summary>
		public const int SHOW_INT_CHAT = 2;

		public int type;

		public int num;

		/// <summary>
		/// 参数 用 || 隔开
		/// </summary>
		public string message;

		public SBroadCastMessage()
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

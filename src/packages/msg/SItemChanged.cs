/*
 * Carries an itemId and a num; handle() forwards the message to the static handler when one is
 * assigned, and otherwise the message is ignored.
 */
using Net;
using Share;

namespace packages.msg
{
	public class SItemChanged : Message
	{
		public delegate void Handler(SItemChanged msg);
		public static Handler handler = null;

		/// <summary>
		/// 如果是使用了道具, 这个id为0
		/// </summary>
		public int itemId;

		/// <summary>
		/// 只在初始同步时有效
		/// </summary>
		public int num;

		public SItemChanged()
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

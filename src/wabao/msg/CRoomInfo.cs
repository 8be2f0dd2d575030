/*
 * Has no fields; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class CRoomInfo : Message
	{
		public delegate void Handler(CRoomInfo msg);
		public static Handler handler = null;

		public CRoomInfo()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

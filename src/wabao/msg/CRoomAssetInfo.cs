/*
 * Carries an int roomId; handle() is empty and invokes no handler.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class CRoomAssetInfo : Message
	{
		public delegate void Handler(CRoomAssetInfo msg);
		public static Handler handler = null;

		public int roomId;

		public CRoomAssetInfo()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

/*
 * Carries a long roleId with an int roomId and positionId; handle() has an empty body.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class CPreviewRoleInfo : Message
	{
		public delegate void Handler(CPreviewRoleInfo msg);
		public static Handler handler = null;

		public long roleId;

		public int roomId;

		public int positionId;
		
		public CPreviewRoleInfo()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

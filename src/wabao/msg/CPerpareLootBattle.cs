/*
 * Carries a roomId and a positionId; handle() is empty, so calling it does nothing.
 */
using Net;
using Share;

namespace wabao.msg
{
	public class CPerpareLootBattle : Message
	{
		public delegate void Handler(CPerpareLootBattle msg);
		public static Handler handler = null;

		public int roomId;

		public int positionId;

		public CPerpareLootBattle()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

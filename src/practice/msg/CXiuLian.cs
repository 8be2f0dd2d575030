/*
 * Carries target and material hero ids as longs, plus itemId and itemNum; handle() has an empty
 * body.
 */
using Net;
using Share;

namespace practice.msg
{
	public class CXiuLian : Message
	{
		public delegate void Handler(CXiuLian msg);
		public static Handler handler = null;

		public long targetHeroId;

		public long materialHeroId;

		public int itemId;

		public int itemNum;

		public CXiuLian()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

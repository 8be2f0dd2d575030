/*
 * Carries a searchId, an isFreeBaoShiSearch flag and an int num; handle() is empty and invokes no
 * handler.
 */
using Net;
using Share;

namespace searchhero.msg
{
	public class CSearchHero : Message
	{
		public delegate void Handler(CSearchHero msg);
		public static Handler handler = null;

		public int searchId;

		public bool isFreeBaoShiSearch;
		
		/// <summary>
		/// 抽取次数
		/// </summary>
		public int num;

		public CSearchHero()
			: base()
		{
		}

		public override void handle()
		{
		}
	}
}

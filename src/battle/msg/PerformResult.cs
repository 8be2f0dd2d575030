/*
 * Marshal result for one target: id, result, hp changes, effect flags and shiqi values. result is
 * a plain int, and Hit, Baoji and Miss (0, 1, 2) are defined beside it but never checked here.
 */
using Share;

namespace battle.msg
{
	public class PerformResult : Marshal
	{
		public const int Hit = 0;
		public const int Baoji = 1;
		public const int Miss = 2;

		public int id; 
		public int result; 
		public int hpChange; 
		public int realHpChange; 
		public bool effect1;
		public bool effect2;
		public bool useEffect;
		public int changeShiqi;
		public int shiqi;
		public PerformResult() {}
	}
}

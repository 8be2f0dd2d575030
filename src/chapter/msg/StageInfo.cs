/*
 * Marshal record of a stage's rate, kill and resetedNum, all ints.
 */
using Share;

namespace chapter.msg
{
	public class StageInfo : Marshal{
		
		public int rate;
		public int kill;
		public int resetedNum;
	}
}

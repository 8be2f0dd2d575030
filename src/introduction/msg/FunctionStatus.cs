/*
 * Marshal record of two flags, finished and rewarded.
 */
using Share;

namespace introduction.msg
{
	public class FunctionStatus : Marshal
	{
		public bool finished;
		public bool rewarded;
	}
}

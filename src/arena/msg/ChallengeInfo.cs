/*
 * Marshal record of name, the win flag, time, rank and rankChanged. The constructor sets its type
 * code.
 */
using Share;

namespace arena.msg
{
	public class ChallengeInfo : Marshal
	{
		public string name; 
		public bool win; 
		public int time; 
		public int rank; 
		public bool rankChanged; 
		

		public ChallengeInfo() {
			type = 24928;
		}
	}
}

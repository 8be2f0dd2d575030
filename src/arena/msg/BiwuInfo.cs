/*
 * Marshal record of rank, score, timeleft, isOpen and the buy and fight counts. The constructor
 * sets its type code.
 */
using Share;

namespace arena.msg
{
	public class BiwuInfo : Marshal
	{
		public int rank; 
		public int score; 
		public int timeleft; 
		public bool isOpen; 
		public int buyNum; 
		public int fightNum; 
		

		public BiwuInfo() {
			type = 24902;
		}
	}
}

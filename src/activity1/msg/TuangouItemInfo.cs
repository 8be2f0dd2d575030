/*
 * Marshal record holding id, remainNum and canBuy. The constructor sets its type code.
 */
using Share;

namespace activity1.msg
{
	public class TuangouItemInfo : Marshal
	{
		public int id; 
		public int remainNum; 
		public bool canBuy; 
		
		public TuangouItemInfo() {
			type = 25128;
		}
	}
}

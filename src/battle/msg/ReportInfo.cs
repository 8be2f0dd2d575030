/*
 * Marshal pair of int speed and int attackRadius, with no ID constant.
 */
using Share;

namespace battle.msg
{
	public class ReportInfo : Marshal
	{
		public int speed; 
		public int attackRadius; 
		public ReportInfo() {}
	}
}

/*
 * Marshal pair of dailyChange and totalChange. The constructor sets its type code.
 */
using Share;

namespace arena.msg
{
	public class ExchangeInfo : Marshal
	{
		public int dailyChange; 
		public int totalChange; 
		
		public ExchangeInfo() {
			type = 24933;
		}
	}
}

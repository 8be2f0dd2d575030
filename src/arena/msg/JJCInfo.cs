/*
 * Marshal record of rank, recordReviewed, reputation, timeleft, a ChallengeInfo list and an
 * ExchangeInfo map. The constructor sets only the type code, so both collections start null.
 */
using System.Collections.Generic;
using Share;

namespace arena.msg
{
	public class JJCInfo : Marshal
	{
		public int rank; 
		public bool recordReviewed; 
		public int reputation; 
		public int timeleft; 
		public List<ChallengeInfo> challengeInfos; 
		public Dictionary<int, ExchangeInfo> exchangeMap; 
		
		public JJCInfo() {
			type = 24913;
		}
	}
}

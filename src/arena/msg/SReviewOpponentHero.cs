/*
 * Carries one hero's ids, heroTypeId, level, evolveLevel, xiuLianLevel and addon, plus a skill
 * list, two jiban id sets and a set of Equip records. handle() forwards the message to the static
 * handler when one is assigned and does nothing otherwise.
 */
using System.Collections.Generic;
using Net;

namespace arena.msg
{
	public class SReviewOpponentHero : Message
	{
		public long opponentId; 
		public long heroId; 
		public int heroTypeId; 
		public int level; 
		public int evolveLevel; 
		public int xiuLianLevel;
		public int addon; 
		public List<int> skills; 
		public HashSet<int> foreverJibanIds; 
		public HashSet<int> formJibanIds; 
		public HashSet<Equip> equips; 
		
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SReviewOpponentHero msg);
	}
}

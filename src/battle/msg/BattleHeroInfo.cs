/*
 * Marshal record of level, evolveLevel, addOn and six int lists. It has no constructor or
 * initializers, so every list starts null.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class BattleHeroInfo : Marshal
	{
		public int level;
		public int evolveLevel;
		public int addOn;
		public List<int> skills;
		public List<int> equipIds;
		public List<int> equipLevels;
		public List<int> jibans;
		public List<int> buffs;
		
	}
}

/*
 * Marshal record of one hero: ids, locked flag, level and exp values, an activeLianXie int set and
 * a skills list.
 */
using System.Collections.Generic;
using Share;

namespace hero.msg
{
	public class Hero : Marshal
	{
		public int typeId;
		public bool locked;
		public long heroId;
		public int level;
		public int evolveLevel;
		public int exp;
		public int addOn;
		public int xiuLianLevel;
		public int xiuLianExp;
		public HashSet<int> activeLianXie;
		public List<int> skills;
		public int tupoLevel;
	}
}

/*
 * Marshal record of a hero at a position; unlike formation.msg.Troop, it also carries a skills
 * list of ints.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	public class Troop : Marshal
	{
		public long heroId;
		public int position;
		public bool isMain;
		public int heroTypeId;
		public int level;
		public int evolveLevel;
		public List<int> skills;
		public int xiuLianLevel;
	}
}

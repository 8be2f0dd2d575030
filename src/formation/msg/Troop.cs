/*
 * Marshal record of a heroId at a position with an isMain flag, type id and level fields.
 */
using Share;

namespace formation.msg
{
	public class Troop : Marshal
	{
		public long heroId;
		public int position;
		public bool isMain;
		public int heroTypeId;
		public int level;
		public int evolveLevel;
		public int xiuLianLevel;
	}
}

/*
 * Marshal record of one equipment instance: its ids, level, exp and a heroId.
 */
using Share;

namespace equipment.msg
{
	public class Equipment : Marshal
	{
		public int instanceId;
		public int equipmentId;
		public int level;
		public int exp;
		public long heroId;
	}
}

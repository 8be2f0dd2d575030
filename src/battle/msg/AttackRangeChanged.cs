/*
 * Battle event with ID 8 carrying id, areaId and a float range.
 */
using Share;

namespace battle.msg
{
	public class AttackRangeChanged : Marshal
	{
		public const int ID = 8;
		public int id; 
		public int areaId; 
		public float range; 
		public AttackRangeChanged() {}
	}
}

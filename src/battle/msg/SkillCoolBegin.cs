/*
 * Battle event with ID 24 carrying armyId and the float coolTime and offsetTime.
 */
using Share;

namespace battle.msg
{
	public class SkillCoolBegin : Marshal
	{
		public const int ID = 24;
		public int armyId; 
		public float coolTime; 
		public float offsetTime; 
		public SkillCoolBegin() {}
	}
}

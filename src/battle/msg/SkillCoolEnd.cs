/*
 * Battle event with ID 25 carrying only an armyId.
 */
using Share;

namespace battle.msg
{
	public class SkillCoolEnd : Marshal
	{
		public const int ID = 25;
		public int armyId; 
		public SkillCoolEnd() {}
	}
}

/*
 * Battle event with ID 21 carrying only a releaserId.
 */
using Share;

namespace battle.msg
{
	public class PerformSkillEnd : Marshal
	{
		public const int ID = 21;
		public int releaserId; 
		public PerformSkillEnd() {}
	}
}

using System.Collections.Generic;
using Share;

namespace battle.msg
{
	/// <summary>
	/// Battle event with ID 3, which also uses the same ID value as Report.
	/// </summary>
	public class PerformSkill : Marshal
	{
		public const int ID = 3;
		public int id; 
		public int skillId; 
		public List<PerformResult> targets; 
		public PerformSkill() {}
	}
}

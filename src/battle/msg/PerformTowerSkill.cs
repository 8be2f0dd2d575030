/*
 * Battle event with ID 26 carrying id, skillId, PerformResult targets that start null, and a
 * PerformTowerResult list that starts empty.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class PerformTowerSkill : Marshal
	{
		public const int ID = 26;
		public int id; 
		public List<PerformResult> targets; 
		public int skillId;
		public List<PerformTowerResult> list = new List<PerformTowerResult>();
		public PerformTowerSkill() {}
	}
}

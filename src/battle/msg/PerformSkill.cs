/*
 * Battle event with ID 3, a value also used by Report. It carries id, skillId, PerformResult
 * targets, two pre-effect flags and finishTime. The status and backup lists start empty, while
 * targets starts null.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class PerformSkill : Marshal
	{
		public const int ID = 3;
		public int id; 
		public int skillId; 
		public List<PerformResult> targets; 
		public bool usePreEffect1;
		public bool usePreEffect2;
		public float finishTime;
		public List<DelStatus> delStatus = new List<DelStatus>();
		public List<AddStatus> addStatus = new List<AddStatus>();
		public List<BackupData> backup = new List<BackupData>();
		public PerformSkill() {}
	}
}

/*
 * Battle event with ID 27 carrying the attacker flag, skillId, PerformResult targets, armyId and
 * finishTime. delStatus, addStatus and backup start as empty lists, while targets starts null.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class PerformEmperorSkill : Marshal
	{
		public const int ID = 27;
		public bool attacker; 
		public int skillId; 
		public List<PerformResult> targets; 
		public int armyId;
		public float finishTime;
		public List<DelStatus> delStatus = new List<DelStatus>();
		public List<AddStatus> addStatus = new List<AddStatus>();
		public List<BackupData> backup = new List<BackupData>();
		public PerformEmperorSkill() {}
	}
}

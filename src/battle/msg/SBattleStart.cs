/*
 * Carries battle setup: attackerId, BattleArmyInfo lists for both sides, juntuan buildings, backup
 * and skill-backup lists, main ids, formation ids, totalTime, randSeed, sceneId, a DefenderTower,
 * emperor skill ids and passive skill sets. handle() forwards the message to the static handler
 * when one is set.
 */
using System.Collections.Generic;
using Net;

namespace battle.msg
{
	public class SBattleStart : Message
	{
		public long attackerId; 
		public List<BattleArmyInfo> attackers; 
		public List<BattleArmyInfo> defenders;
		public List<int> attackerJuntuanBuildings;
		public List<int> defenderJuntuanBuildings;
		/// <summary>
		/// Each side has a byte backup mode paired with an int argument, and nothing in this class
		/// interprets either value.
		/// </summary>
		public byte attackerBackupMode; 
		public int attackerBackupArg; 
		public byte defenderBackupMode; 
		public int defenderBackupArg; 
		public List<BattleArmyInfo> attackerBackups; 
		public List<BattleArmyInfo> attackerSkillBackups;
		public List<BattleArmyInfo> defenderBackups; 
		public List<BattleArmyInfo> defenderSkillBackups;
		public int attackerMainId; 
		public int defenderMainId; 
		public int attackerFormId; 
		public int defenderFormId; 
		public int totalTime; 
		public long randSeed; 
		public int sceneId; 
		public DefenderTower defenderTower; 
		public int attackerEmperorSkill; 
		public int defenderEmperorSkill; 
		public HashSet<int> attackerEmperorPassiveSkills; 
		public HashSet<int> defenderEmperorPassiveSkills; 
		
		public override void handle()
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SBattleStart msg);
	}
}

/*
 * Battle event with ID 1, a value also used by Hero and RunSkillInfo. It carries attackerId,
 * sceneId, Hero lists and backup lists for both sides, byte main positions, formation ids and
 * totalTime.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class FightStart : Marshal
	{
		public const int ID = 1;
		public long attackerId; 
		public int sceneId; 
		public List<Hero> attackers; 
		public List<Hero> defenders; 
		public List<Hero> attackerBackups; 
		public List<Hero> defenderBackups; 
		public byte attackerMainPos; 
		public byte defenderMainPos; 
		public int attackerFormId; 
		public int defenderFormId; 
		public int totalTime; 
		public FightStart() {}
	}
}

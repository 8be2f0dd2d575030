using System.Collections.Generic;
using Share;

namespace battle.msg
{
	/// <summary>
	/// A status a skill removes from, or adds to, one army.
	/// </summary>
	public class DelStatus : Marshal
	{
		public int armyId;
		public int statusId;
	}

	public class AddStatus : Marshal
	{
		public int armyId;
		public int statusId;
	}

	/// <summary>
	/// A reinforcement a skill calls in for one side.
	/// </summary>
	public class BackupData : Marshal
	{
		public bool attacker;
		public BackupArmy army;
	}

	public class BackupArmy : Marshal
	{
		public Hero hero;
	}

	/// <summary>
	/// What a tower skill does to the armies it hits.
	/// </summary>
	public class PerformTowerResult : Marshal
	{
		public List<int> armyIds = new List<int>();
		public bool effect1;
		public bool effect2;
		public bool useEffect;
		public int changeHp;
		public int addHp;
	}
}

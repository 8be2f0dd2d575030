/*
 * Battle event with ID 4 carrying only a list of byte targets.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class RunTowerSkill : Marshal
	{
		public const int ID = 4;
		public List<byte> targets; 
		public RunTowerSkill() {}
	}
}

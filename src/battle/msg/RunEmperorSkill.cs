/*
 * Battle event with ID 5 carrying an isAttacker flag, skillId and a list of byte targets.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class RunEmperorSkill : Marshal
	{
		public const int ID = 5;
		public bool isAttacker; 
		public int skillId; 
		public List<byte> targets; 
		public RunEmperorSkill() {}
	}
}

/*
 * Battle event with ID 1 carrying a byte releaser, skillId and a list of byte targets.
 */
using System.Collections.Generic;
using Share;

namespace battle.msg
{
	public class RunSkillInfo : Marshal
	{
		public const int ID = 1;
		public byte releaser;
		public int skillId; 
		public List<byte> targets; 	
		public RunSkillInfo() {}
	}
}

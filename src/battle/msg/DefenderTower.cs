/*
 * Marshal record of id, level and damage. Its constructor is empty, so no type code is set.
 */
using Share;

namespace battle.msg
{
	public class DefenderTower : Marshal
	{
		public int id; 
		public int level; 
		public int damage; 
		public DefenderTower() {}
	}
}

/*
 * Battle event with ID 22 carrying an isAttacker flag and the Hero record being added.
 */
using Share;

namespace battle.msg
{
	public class AddBackup : Marshal
	{
		public const int ID = 22;
		public bool isAttacker; 
		public Hero info; 
		public AddBackup() {}
	}
}

/*
 * Battle event with ID 6 carrying only the attackerWin flag.
 */
using Share;

namespace battle.msg
{
	public class FightEnd : Marshal
	{
		public const int ID = 6;
		public bool attackerWin; 
		public FightEnd() {}
	}
}

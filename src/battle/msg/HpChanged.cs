/*
 * Battle event with ID 2 carrying id, hp and realHpChange.
 */
using Share;

namespace battle.msg
{
	public class HpChanged : Marshal
	{
		public const int ID = 2;
		public int id; 
		public int hp; 
		public int realHpChange; 
		public HpChanged() {}
	};
}

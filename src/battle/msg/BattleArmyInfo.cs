/*
 * Marshal record of type, id, byte posIndex, typeId, the auto flag, hpPercent and raw extra
 * Octets. TYPE_HERO and TYPE_NPC define the values 0 and 1, but nothing here limits type to them.
 */
using Share;

namespace battle.msg
{
	public class BattleArmyInfo : Marshal
	{
		public const int TYPE_HERO = 0;
		public const int TYPE_NPC = 1;

		public int type; 
		public int id; 
		public byte posIndex; 
		public int typeId; 
		public bool auto; 
		public float hpPercent; 
		public Octets extra; 
		public BattleArmyInfo() {}
	}
}

/*
 * Marshal record with ID 1 holding type, id, byte posIdex, typeId, name, hp, hpMax, shiqi, speed,
 * normal attack id and range, and activeSkillId. type is not limited to TYPE_HERO 0 or TYPE_NPC 1.
 */
using Share;

namespace battle.msg
{
	public class Hero : Marshal
	{
		public const int ID = 1;
		public const int TYPE_HERO = 0;
		public const int TYPE_NPC = 1;
		public int type; 
		public int id; 
		public byte posIdex; 
		public int typeId; 
		
		public string name; 
		public int hp; 
		public int hpMax; 
		public int shiqi; 
		public float speed; 
		public int normalAtkId; 
		public float normalAtkRange; 
		
		public int activeSkillId; 

		public Hero() {}
	};
}

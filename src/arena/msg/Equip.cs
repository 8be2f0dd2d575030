/*
 * Marshal pair of typeId and level. The constructor sets its type code.
 */
using Share;

namespace arena.msg
{
	public class Equip : Marshal
	{
		public int typeId; 
		public int level; 
		public Equip() {
			type = 24908;
		}
	}
}

/*
 * Battle event with ID 2 and no fields, the same ID value HpChanged uses.
 */
using Share;

namespace battle.msg
{
	public class TICK : Marshal
	{
		public const int ID = 2;
		public TICK() {}
	};
}

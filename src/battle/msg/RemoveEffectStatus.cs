/*
 * Battle event with ID 18 pairing an id with a statusId.
 */
using Share;

namespace battle.msg
{
	public class RemoveEffectStatus : Marshal
	{
		public const int ID = 18;
		public int id; 
		public int statusId; 
		public RemoveEffectStatus() {}
	}
}

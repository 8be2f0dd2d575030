/*
 * Battle event with ID 17 pairing an id with a statusId.
 */
using Share;

namespace battle.msg
{
	public class AddEffectStatus : Marshal
	{
		public const int ID = 17;
		public int id; 
		public int statusId; 
		public AddEffectStatus() {}
	};
}

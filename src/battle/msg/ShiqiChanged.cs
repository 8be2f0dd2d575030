using Share;

namespace battle.msg
{
	/// <summary>
	/// Battle event with ID 19, which gives a unit's new morale value.
	/// </summary>
	public class ShiqiChanged : Marshal
	{
		public const int ID = 19;

		public int id;
		public int value;
		public ShiqiChanged() {}
	};
}

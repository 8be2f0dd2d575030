using Share;

namespace battle.msg
{
	/// <summary>
	/// Battle event with ID 19, which gives the change of a unit's morale (ActionShiqiChanged adds it).
	/// </summary>
	public class ShiqiChanged : Marshal
	{
		public const int ID = 19;

		public int id;
		public int value;
		public ShiqiChanged() {}
	};
}

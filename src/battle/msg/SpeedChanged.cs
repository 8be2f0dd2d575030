/*
 * Battle event with ID 7 carrying an id and a float speed.
 */
using Share;

namespace battle.msg
{
	public class SpeedChanged : Marshal
	{
		public const int ID = 7;
		public int id; 
		public float speed; 
		public SpeedChanged() {}
	};
}

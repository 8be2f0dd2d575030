/*
 * Battle event with ID 16 and no fields, so only its ID sets it apart.
 */
using Share;

namespace battle.msg
{
	public class StartTiming : Marshal
	{
		public const int ID=16;
		public StartTiming() {}
	};
}

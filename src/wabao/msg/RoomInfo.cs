/*
 * Plain Marshal data holding curNumber and maxCapacity as ints.
 */
using Share;

namespace wabao.msg
{
	public class RoomInfo : Marshal
	{
		public int curNumber;

		public int maxCapacity;

		public RoomInfo()
		{
		}
	}
}

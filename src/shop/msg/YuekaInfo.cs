/*
 * Plain Marshal data holding a single int dayLeft.
 */
using Share;

namespace shop.msg
{
	public class YuekaInfo : Marshal
	{
		public int dayLeft;

		public YuekaInfo()
		{
		}
	}
}

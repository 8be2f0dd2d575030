/*
 * Plain Marshal data: roleId, mainHeroTypeId, level, name, zhanli, roomId and positionId.
 */
using Share;

namespace wabao.msg
{
	public class WabaoInfo : Marshal
	{
		public long roleId;

		public int mainHeroTypeId;

		public int level;

		public string name;

		public int zhanli;

		public int roomId;

		public int positionId;

		public WabaoInfo()
		{
		}
	}
}

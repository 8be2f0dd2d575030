/*
 * Plain Marshal data for one role: roleId, level, name, vip, mainHeroTypeId, zhanli, juntuan and
 * xiuLianLevel.
 */
using Share;

namespace rank.msg
{
	public class RoleBasicInfo : Marshal
	{
		public long roleId;

		public int level;

		public string name;

		public int vip;

		public int mainHeroTypeId;

		public int zhanli;

		public string juntuan;
		/// <summary>
		/// 修炼等级
		/// </summary>
		public int xiuLianLevel;

		public RoleBasicInfo()
		{
		}
	}
}

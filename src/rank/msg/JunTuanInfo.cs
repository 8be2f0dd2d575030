/*
 * Plain Marshal data: rank, name, tuanzhangName and zhanli.
 */
using Share;

namespace rank.msg
{
	public class JunTuanInfo : Marshal
	{
		public int rank;

		public string name;

		public string tuanzhangName;

		public int zhanli;

		public JunTuanInfo()
		{
		}
	}
}

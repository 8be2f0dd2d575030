/*
 * Holds one Marshal record of emperor state: exp, level, money, yuanbao, food and naili with their
 * next update times, VIP data and pay totals.
 */
using System.Collections.Generic;
using Share;

namespace emperor.msg
{
	public class EmperorInfo : Marshal
	{
		public int exp;
		public short level;
		public long money;
		public int yuanbao;
		public int food;
		public int nextUpdateFoodTime;
		public int maxFood;
		public int naili;
		public int nextUpdateNailiTime;
		public int vipLevel;
		public HashSet<int> obtainRewardVipLevels;
		public int totalPay;
		public int oldTotalPay;
		public int hunLi;
		public int bornDay;
	}
}

/*
 * Sorts equipment type ids from config; EquipTypeComposeCompare falls back to it for ties.
 */
using cfg;
using System.Collections.Generic;

public sealed class EquipTypeCompare : IComparer<int>
{
	// 装备类型 id：品质高的在前，再按 id
	public int Compare(int x, int y)
	{
		int q = EquipmentCfg.Get(y).quality.CompareTo(EquipmentCfg.Get(x).quality);
		return q != 0 ? q : x.CompareTo(y);
	}
}

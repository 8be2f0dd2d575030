/*
 * Orders fragment item ids by the equipment type each fragment composes, using the compose order
 * of types.
 */
using cfg;
using System.Collections.Generic;

public sealed class EquipFragComposeCompare : IComparer<int>
{
	// 碎片道具 id：按其合成的装备类型排序，同 EquipTypeComposeCompare
	public int Compare(int x, int y)
	{
		EquipmentMgr mgr = EquipmentMgr.Instance;
		return new EquipTypeComposeCompare().Compare(mgr.GetEquipTypeIdByFrag(x), mgr.GetEquipTypeIdByFrag(y));
	}
}

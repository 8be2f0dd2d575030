/*
 * Puts composable equipment types ahead, checked against current item counts, so the order changes
 * as fragments are gained or spent.
 */
using cfg;
using System.Collections.Generic;

public sealed class EquipTypeComposeCompare : IComparer<int>
{
	// 装备类型 id：碎片够合成的在前，然后品质高的在前，再按 id
	public int Compare(int x, int y)
	{
		bool cx = CanCompose(x), cy = CanCompose(y);
		return cx != cy ? (cx ? -1 : 1) : new EquipTypeCompare().Compare(x, y);
	}

	private static bool CanCompose(int equipTypeId)
	{
		EquipmentCfg cfg = EquipmentCfg.Get(equipTypeId);
		return ItemMgr.Instance.GetItemNum(cfg.synthesisItemId) >= cfg.synthesisItemNum;
	}
}

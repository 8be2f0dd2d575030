/*
 * Lets id lists, such as a hero's worn set, sort like equipment lists.
 */
using cfg;
using System.Collections.Generic;

public sealed class EquipIdCompare : IComparer<int>
{
	public enum SortMethod
	{
		OnlyEquip,
		WithHero
	}

	private EquipIdCompare.SortMethod mSortMethod;

	public EquipIdCompare(EquipIdCompare.SortMethod sortMethod)
	{
		mSortMethod = sortMethod;
	}

	// 按装备 id 找到装备，同 EquipCompare
	public int Compare(int x, int y)
	{
		EquipmentMgr mgr = EquipmentMgr.Instance;
		// The enum cast works because both enums list OnlyEquip and WithHero in the same order.
		return new EquipCompare((EquipCompare.SortMethod)mSortMethod).Compare(mgr.GetEquip(x), mgr.GetEquip(y));
	}
}

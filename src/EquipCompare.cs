/*
 * Orders equipment for the lists; WithHero first puts worn pieces ahead of pack pieces.
 */
using cfg;
using System.Collections.Generic;

public sealed class EquipCompare : IComparer<Equip>
{
	public enum SortMethod
	{
		OnlyEquip,
		WithHero
	}

	private EquipCompare.SortMethod mSortMethod;

	public EquipCompare(EquipCompare.SortMethod sortMethod)
	{
		mSortMethod = sortMethod;
	}

	// WithHero：穿在武将身上的在前；然后品质高、等级高的在前，再按类型、id
	public int Compare(Equip x, Equip y)
	{
		if (mSortMethod == SortMethod.WithHero && (x.heroId != 0) != (y.heroId != 0))
			return x.heroId != 0 ? -1 : 1;
		// The arguments are swapped for descending order: qualities 3 and 4 give 4.CompareTo(3) =
		// 1, so the quality 4 piece sorts first.
		int q = EquipmentCfg.Get(y.typeId).quality.CompareTo(EquipmentCfg.Get(x.typeId).quality);
		if (q != 0)
			return q;
		if (x.level != y.level)
			return y.level.CompareTo(x.level);
		return x.typeId != y.typeId ? x.typeId.CompareTo(y.typeId) : x.id.CompareTo(y.id);
	}
}

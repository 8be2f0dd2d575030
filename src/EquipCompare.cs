using cfg;
using System.Collections.Generic;

public sealed class EquipCompare : IComparer<Equip>
{
	/// <summary>
	/// This enum is a separate type from EquipIdCompare.SortMethod, even though the member names
	/// are the same.
	/// </summary>
	public enum SortMethod
	{
		OnlyEquip,
		WithHero
	}

	private EquipCompare.SortMethod mSortMethod;

	public EquipCompare(EquipCompare.SortMethod sortMethod)
	{
	}
}

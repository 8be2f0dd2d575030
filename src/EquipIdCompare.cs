using cfg;
using System.Collections.Generic;

public sealed class EquipIdCompare : IComparer<int>
{
	/// <summary>
	/// This enum is a separate type from EquipCompare.SortMethod, so its values cannot be passed to
	/// EquipCompare.
	/// </summary>
	public enum SortMethod
	{
		OnlyEquip,
		WithHero
	}

	private EquipIdCompare.SortMethod mSortMethod;

	public EquipIdCompare(EquipIdCompare.SortMethod sortMethod)
	{
	}
}

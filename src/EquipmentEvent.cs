/// <summary>
/// Static hooks that EquipmentMgr raises after equipment replies. Long hooks pass a hero id and int
/// hooks an equipment id, except compose (type id) and decompose (item amount).
/// </summary>
public class EquipmentEvent
{
	public static Utils.IntDelegate OnEquipUpgrade;

	public static Utils.IntDelegate OnEquipCompose;

	public static Utils.IntDelegate OnEquipDecompose;

	public static Utils.VoidDelegate OnEquipChanged;

	public static Utils.LongDelegate OnHeroEquipChanged;

	public static Utils.LongDelegate OnHeroEquipPropChanged;

	public static Utils.IntDelegate OnEquipInPackAdded;

	public static Utils.IntDelegate OnEquipInPackRemoved;

	public static Utils.IntDelegate OnAddEquip;
}

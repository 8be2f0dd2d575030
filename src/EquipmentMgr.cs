using cfg;
using System.Collections.Generic;

public class EquipmentMgr : Singleton<EquipmentMgr>
{
	/// <summary>
	/// The equipment list and the pack set are readonly references that hold the same Equip type.
	/// </summary>
	private readonly List<Equip> mListEquip;

	private readonly HashSet<Equip> mSetEquipInPack;

	private readonly Dictionary<int, Equip> mDicEquip;

	/// <summary>
	/// Maps a long hero id to a set of int equipment ids. A set cannot hold one equipment id twice
	/// for the same hero.
	/// </summary>
	private readonly Dictionary<long, HashSet<int>> mDicHeroEquip;

	private readonly List<int> mListEquipTypeIds;

	private readonly HashSet<int> mSetEquipFragItemIds;

	/// <summary>
	/// Maps an int key to a set of int ids, so each id appears at most once per key.
	/// </summary>
	private readonly Dictionary<int, HashSet<int>> mDicType2Equips;

	public void Init()
	{
	}

	private void OnCloseSession()
	{
	}

	public void UpgradeEquipment(int id, int itemNum)
	{
	}

	public void ComposeEquipment(Dictionary<int, int> dicEquipIds)
	{
	}

	public void DecomposeEquipment(HashSet<int> setEquipIds)
	{
	}

	/// <summary>
	/// An overload that takes a set of ids, next to the single-id version below.
	/// </summary>
	public void PutOnEquipment(long heroId, HashSet<int> setEquipIds)
	{
	}

	public void PutOnEquipment(long heroId, int equipId)
	{
	}

	public void TakeOffEquipment(long heroId, int equipId)
	{
	}

	public void TakeOffAllEquipment(long heroId)
	{
	}

	private void OnSEquipment(equipment.msg.SEquipment msg)
	{
	}

	private void OnSAddEquipment(equipment.msg.SAddEquipment msg)
	{
	}

	private void OnSUpgradeEquipment(equipment.msg.SUpgradeEquipment msg)
	{
	}

	private void OSSynthesisEquipment(equipment.msg.SSynthesisEquipment msg)
	{
	}

	private void OnSBreakEquipment(equipment.msg.SBreakEquipment msg)
	{
	}

	private void OnSPutOnEquipment(equipment.msg.SPutOnEquipment msg)
	{
	}

	private void OnRemoveHero(long heroId)
	{
	}

	public void Sort(EquipCompare.SortMethod sortMethod)
	{
	}
}

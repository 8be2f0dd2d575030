using System.Collections.Generic;
using packages.msg;
using Net;
using UnityEngine;

public partial class ItemMgr : Singleton<ItemMgr>
{
	/// <summary>
	/// Probabilities are expressed out of 10000, so 2500 means a 25% chance.
	/// </summary>
	private const int MAX_PROBABILITY = 10000;
	private const int TXT_RANDOM_CARD_DESC = 517;

	/// <summary>
	/// Item id to owned count.
	/// </summary>
	private Dictionary<int, int> items;

	/// <summary>
	/// One row of the item list; extra carries type-specific data alongside the shared fields.
	/// </summary>
	public sealed class ItemDescInfo
	{
		public int id;
		public string icon;
		public string desc;
		public string name;
		public int num;
		public int type;
		public object extra;
	}

	/// <summary>
	/// Copied from the server's SUseItem reply; it is public and not reset by the shown code.
	/// </summary>
	public bool special_useItem_success = false;


	public ItemMgr()
	{
	}

	public void Init()
	{
		SItems.handler = OnSItems;
		SItemChanged.handler = OnSItemChanged;
		SUseItem.handler = OnSUseItem;
		OnlineEvent.OnCloseSession -= OnCloseSession;
		OnlineEvent.OnCloseSession += OnCloseSession;
	}

	void OnCloseSession()
	{
		items = null;
	}

	void OnSItems(SItems msg)
	{
		items = new Dictionary<int, int>(msg.items);
	}

	/// <summary>
	/// num is the item's new count; an item at 0 leaves the package.
	/// </summary>
	void OnSItemChanged(SItemChanged msg)
	{
		if (items == null)
			items = new Dictionary<int, int>();
		if (msg.num > 0)
			items[msg.itemId] = msg.num;
		else
			items.Remove(msg.itemId);
		if (ItemEvent.itemChangedEvent != null)
			ItemEvent.itemChangedEvent(msg.itemId, msg.num);
	}

	/// <summary>
	/// The four UpdateDropDetail helpers fold one drop entry into the DropDetail by category.
	/// </summary>
	private void UpdateDropDetailProps(DropDetail dropDetail, int dropType, int value)
	{
	}

	private void UpdateDropDetailItems(DropDetail dropDetail, int dropType, int value)
	{
	}

	private void UpdateDropDetailEquips(DropDetail dropDetail, int dropType, int value)
	{
	}

	private void UpdateDropDetailHeroes(DropDetail dropDetail, int dropType, int value)
	{
	}

	void updateHeroComposeHint()
	{
	}

	void updateEquipComposeHint()
	{
	}

	void OnSUseItem(SUseItem msg)
	{
		special_useItem_success = msg.special_useItem_success;
		if (ItemEvent.OnUseItem != null)
			ItemEvent.OnUseItem(msg.itemId, msg.dropDetail);
	}

	public void UseItem(int itemId)
	{
		CUseItem msg = new CUseItem();
		msg.itemId = itemId;
		OnlineMgr.Ins.Send(msg);
	}

	/// <summary>
	/// Ids of the items held, in id order.
	/// </summary>
	public List<int> GetItemIds()
	{
		List<int> ids = items == null ? new List<int>() : new List<int>(items.Keys);
		ids.Sort();
		return ids;
	}

	// The hero type that a fragment item composes.
	public int GetHeroTypeIdByFrag(int fragItemId)
	{
		return cfg.HeroCfg.GetAll().Find(hero => hero.heroFragId == fragItemId).id;
	}

	public int GetItemNum(int itemId)
	{
		int num = 0;
		if (items != null)
			items.TryGetValue(itemId, out num);
		return num;
	}

	/*==========sort ItemDescList function start========*/
	//合成碎片的id对应相应的<类型， id>
	private readonly Dictionary<int, int> mDicHeroFrag2HeroType = new Dictionary<int, int>();
	private readonly Dictionary<int, int> mDicEquipFragId2EquipId = new Dictionary<int, int>();

	//类型对应的排序编号，数字越大越靠前
	private readonly Dictionary<int, int> mDicType2Sort = new Dictionary<int, int>();
	/// <summary>
	/// Reverse of mDicType2Sort, so the two must be filled together or lookups disagree.
	/// </summary>
	private readonly Dictionary<int, int> mDicSort2Type = new Dictionary<int, int>();

	// 需要筛选(精英碎片有可能被精英宠物和宠物同时使用)的装备碎片类型
	private readonly HashSet<int> _generalFragEquips = new HashSet<int>();
	private readonly HashSet<int> _generalEquips = new HashSet<int>();
	// 装备碎片品质 equipFragId => equipId
	private readonly Dictionary<int, int> _generalQualityEquipFrags = new Dictionary<int, int>();

	private sealed partial class ItemDescCompare : IComparer<ItemDescInfo>
	{
	}
	/*==========sort ItemDescList function end===========*/
}

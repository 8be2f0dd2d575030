/*
 * Holds the player's equipment from server messages and sends equipment requests. Each piece is
 * indexed by id, listed in mListEquip, and kept either in the pack set or in its hero's id set,
 * with SetHero keeping the two in step. Replies update this state first and then raise
 * EquipmentEvent hooks. The request methods only send and leave every state change to the replies.
 */
using cfg;
using System.Collections.Generic;
using equipment.msg;

public class EquipmentMgr : Singleton<EquipmentMgr>
{
	private readonly List<Equip> mListEquip = new List<Equip>();

	private readonly HashSet<Equip> mSetEquipInPack = new HashSet<Equip>();

	private readonly Dictionary<int, Equip> mDicEquip = new Dictionary<int, Equip>();

	private readonly Dictionary<long, HashSet<int>> mDicHeroEquip = new Dictionary<long, HashSet<int>>();

	private readonly List<int> mListEquipTypeIds = new List<int>();

	private readonly HashSet<int> mSetEquipFragItemIds = new HashSet<int>();

	private readonly Dictionary<int, HashSet<int>> mDicType2Equips = new Dictionary<int, HashSet<int>>();

	public void Init()
	{
		SEquipment.handler = OnSEquipment;
		SAddEquipment.handler = OnSAddEquipment;
		SUpgradeEquipment.handler = OnSUpgradeEquipment;
		SSynthesisEquipment.handler = OSSynthesisEquipment;
		SBreakEquipment.handler = OnSBreakEquipment;
		SPutOnEquipment.handler = OnSPutOnEquipment;
		OnlineEvent.OnCloseSession += OnCloseSession;
		HeroEvent.onRemoveHero += OnRemoveHero;
	}

	private void OnCloseSession()
	{
		mListEquip.Clear();
		mSetEquipInPack.Clear();
		mDicEquip.Clear();
		mDicHeroEquip.Clear();
	}

	public Equip GetEquip(int id)
	{
		Equip equip;
		mDicEquip.TryGetValue(id, out equip);
		// An unknown id gives null.
		return equip;
	}

	public List<Equip> GetEquips()
	{
		// This is the live list; callers filter it with FindAll, which makes a new list.
		return mListEquip;
	}

	public bool IsInPack(int id)
	{
		Equip equip = GetEquip(id);
		return equip != null && mSetEquipInPack.Contains(equip);
	}

	/// <summary>
	/// The ids of the equipment the hero wears, empty for none.
	/// </summary>
	public HashSet<int> GetHeroEquips(long heroId)
	{
		HashSet<int> set;
		// The stored set itself is returned when present, so callers that change it or move pieces
		// while looping take a copy first.
		return mDicHeroEquip.TryGetValue(heroId, out set) ? set : new HashSet<int>();
	}

	// 碎片道具合成的装备类型 id
	public int GetEquipTypeIdByFrag(int fragItemId)
	{
		// The first config whose fragment item matches wins.
		return EquipmentCfg.GetAll().Find(cfg => cfg.synthesisItemId == fragItemId).id;
	}

	public void UpgradeEquipment(int id, int itemNum)
	{
		CUpgradeEquipment msg = new CUpgradeEquipment();
		msg.instanceId = id;
		msg.itemNum = itemNum;
		OnlineMgr.Ins.Send(msg);
	}

	/// <summary>
	/// dicEquipIds: equipment type id to the number to compose from its fragments.
	/// </summary>
	public void ComposeEquipment(Dictionary<int, int> dicEquipIds)
	{
		CSynthesisEquipment msg = new CSynthesisEquipment();
		msg.mapEquipmentIds = dicEquipIds;
		OnlineMgr.Ins.Send(msg);
	}

	public void DecomposeEquipment(HashSet<int> setEquipIds)
	{
		CBreakEquipment msg = new CBreakEquipment();
		msg.instanceIds = setEquipIds;
		OnlineMgr.Ins.Send(msg);
	}

	/// <summary>
	/// An overload that takes a set of ids, next to the single-id version below. The set is all that
	/// the hero wears afterwards (there is no take-off message: taking off sends the smaller set).
	/// </summary>
	public void PutOnEquipment(long heroId, HashSet<int> setEquipIds)
	{
		CPutOnEquipment msg = new CPutOnEquipment();
		msg.heroId = heroId;
		msg.instanceIds = setEquipIds;
		OnlineMgr.Ins.Send(msg);
	}

	// 穿上一件装备：替换同类型（武器、书籍、兵符、坐骑）的那件
	public void PutOnEquipment(long heroId, int equipId)
	{
		int type = EquipmentCfg.Get(GetEquip(equipId).typeId).type;
		// Copying keeps the stored set untouched until the reply arrives: wearing {11 weapon, 12
		// book}, putting on weapon 20 sends {12, 20}.
		HashSet<int> set = new HashSet<int>(GetHeroEquips(heroId));
		set.RemoveWhere(id => EquipmentCfg.Get(GetEquip(id).typeId).type == type);
		set.Add(equipId);
		PutOnEquipment(heroId, set);
	}

	public void TakeOffEquipment(long heroId, int equipId)
	{
		HashSet<int> set = new HashSet<int>(GetHeroEquips(heroId));
		set.Remove(equipId);
		PutOnEquipment(heroId, set);
	}

	public void TakeOffAllEquipment(long heroId)
	{
		PutOnEquipment(heroId, new HashSet<int>());
	}

	private void OnSEquipment(equipment.msg.SEquipment msg)
	{
		// Clearing first lets a full list arrive again without doubling pieces in mListEquip.
		OnCloseSession();
		foreach (Equipment e in msg.equipments)
			AddEquip(e);
		if (EquipmentEvent.OnEquipChanged != null)
			EquipmentEvent.OnEquipChanged();
	}

	private void OnSAddEquipment(equipment.msg.SAddEquipment msg)
	{
		Equip equip = AddEquip(msg.equipment);
		if (equip.heroId == 0 && EquipmentEvent.OnEquipInPackAdded != null)
			EquipmentEvent.OnEquipInPackAdded(equip.id);
		if (EquipmentEvent.OnAddEquip != null)
			EquipmentEvent.OnAddEquip(equip.id);
		if (EquipmentEvent.OnEquipChanged != null)
			EquipmentEvent.OnEquipChanged();
	}

	private Equip AddEquip(Equipment e)
	{
		// A new Equip starts with heroId 0, so SetHero only adds it and removes it from no hero.
		Equip equip = new Equip { id = e.instanceId, typeId = e.equipmentId, level = e.level, exp = e.exp };
		mDicEquip[equip.id] = equip;
		mListEquip.Add(equip);
		SetHero(equip, e.heroId);
		return equip;
	}

	// 装备换主人（0 为背包）
	private void SetHero(Equip equip, long heroId)
	{
		// Rule kept here: heroId 0 means the piece is in the pack set; any other id means it is in
		// that hero's set and not the pack.
		if (equip.heroId != 0)
			mDicHeroEquip[equip.heroId].Remove(equip.id);
		equip.heroId = heroId;
		if (heroId == 0)
		{
			mSetEquipInPack.Add(equip);
			return;
		}
		mSetEquipInPack.Remove(equip);
		if (!mDicHeroEquip.ContainsKey(heroId))
			mDicHeroEquip[heroId] = new HashSet<int>();
		mDicHeroEquip[heroId].Add(equip.id);
	}

	private void OnSUpgradeEquipment(equipment.msg.SUpgradeEquipment msg)
	{
		Equip equip = GetEquip(msg.instanceId);
		equip.level = msg.level;
		equip.exp = msg.exp;
		if (EquipmentEvent.OnEquipUpgrade != null)
			EquipmentEvent.OnEquipUpgrade(equip.id);
		// Only worn pieces change a hero's props.
		if (equip.heroId != 0 && EquipmentEvent.OnHeroEquipPropChanged != null)
			EquipmentEvent.OnHeroEquipPropChanged(equip.heroId);
	}

	// 新装备随 SAddEquipment 到来；这里只通知合成了哪些类型，拒绝的合成（空回复）通知 0
	private void OSSynthesisEquipment(equipment.msg.SSynthesisEquipment msg)
	{
		foreach (int typeId in msg.mapEquipmentIds.Keys)
			if (EquipmentEvent.OnEquipCompose != null)
				EquipmentEvent.OnEquipCompose(typeId);
		if (msg.mapEquipmentIds.Count == 0 && EquipmentEvent.OnEquipCompose != null)
			EquipmentEvent.OnEquipCompose(0);
	}

	// 分解：移除装备，通知得到的分解道具数量
	private void OnSBreakEquipment(equipment.msg.SBreakEquipment msg)
	{
		int itemAmount = 0;
		foreach (int id in msg.instanceIds)
		{
			Equip equip = GetEquip(id);
			// The yield is read before removal because it needs the level and type; breaking
			// pieces that yield 2 and 3 raises OnEquipDecompose(5).
			itemAmount += EquipmentUpgradeCfg.Get(equip.level).breakItem[EquipmentCfg.Get(equip.typeId).quality];
			// SetHero detaches a worn piece from its hero and adds it to the pack, so the pack
			// removal follows.
			SetHero(equip, 0);
			mSetEquipInPack.Remove(equip);
			mListEquip.Remove(equip);
			mDicEquip.Remove(id);
			if (EquipmentEvent.OnEquipInPackRemoved != null)
				EquipmentEvent.OnEquipInPackRemoved(id);
		}
		if (EquipmentEvent.OnEquipDecompose != null)
			EquipmentEvent.OnEquipDecompose(itemAmount);
		if (EquipmentEvent.OnEquipChanged != null)
			EquipmentEvent.OnEquipChanged();
	}

	// 武将的全部装备换成 msg.instanceIds
	private void OnSPutOnEquipment(equipment.msg.SPutOnEquipment msg)
	{
		// The list copy is needed because SetHero removes ids from this same set during the loop.
		foreach (int id in new List<int>(GetHeroEquips(msg.heroId)))
			if (!msg.instanceIds.Contains(id))
			{
				SetHero(GetEquip(id), 0);
				if (EquipmentEvent.OnEquipInPackAdded != null)
					EquipmentEvent.OnEquipInPackAdded(id);
			}
		foreach (int id in msg.instanceIds)
		{
			Equip equip = GetEquip(id);
			long oldHeroId = equip.heroId;
			// Pieces already on this hero raise nothing. Pieces from the pack raise a pack
			// removal, and pieces from another hero raise that hero's change.
			if (oldHeroId == msg.heroId)
				continue;
			SetHero(equip, msg.heroId);
			if (oldHeroId == 0 && EquipmentEvent.OnEquipInPackRemoved != null)
				EquipmentEvent.OnEquipInPackRemoved(id);
			if (oldHeroId != 0 && EquipmentEvent.OnHeroEquipChanged != null)
				EquipmentEvent.OnHeroEquipChanged(oldHeroId);
		}
		// This hero's change is raised last, after every piece has moved.
		if (EquipmentEvent.OnHeroEquipChanged != null)
			EquipmentEvent.OnHeroEquipChanged(msg.heroId);
		if (EquipmentEvent.OnEquipChanged != null)
			EquipmentEvent.OnEquipChanged();
	}

	// 武将离开：其装备回到背包
	private void OnRemoveHero(long heroId)
	{
		foreach (int id in new List<int>(GetHeroEquips(heroId)))
		{
			SetHero(GetEquip(id), 0);
			if (EquipmentEvent.OnEquipInPackAdded != null)
				EquipmentEvent.OnEquipInPackAdded(id);
		}
		// After the loop the set is empty; dropping the key leaves no entry for a removed hero.
		mDicHeroEquip.Remove(heroId);
	}

	public void Sort(EquipCompare.SortMethod sortMethod)
	{
		// Sorts the shared list in place, so anyone holding it from GetEquips sees the new order.
		mListEquip.Sort(new EquipCompare(sortMethod));
	}

	// 装备在 level 级的兵力、武力、智力
	public static int[] GetProps(EquipmentCfg cfg, int level)
	{
		int n = level - cfg.initLevel;
		// n counts levels above initLevel; baseWuli 10, extraWuli 2.5 and n 3 give (int)17.5 = 17.
		return new int[] { (int)(cfg.baseBingli + cfg.extraBingli * n), (int)(cfg.baseWuli + cfg.extraWuli * n), (int)(cfg.baseZhili + cfg.extraZhili * n) };
	}

	// 穿着装备的武将名，背包里的为 null
	public static string GetHeroName(long heroId)
	{
		HeroInfo hero = HeroMgr.Instance.GetHero(heroId);
		// An unknown hero id gives null.
		return hero == null ? null : HeroCfg.Get(hero.typeId).name;
	}
}

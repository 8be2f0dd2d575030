/*
 * Holds the client side of the shop: per-item buy counts for the day and in total, the days left
 * on each yueka, the VIP level, total pay and taken VIP gifts, and whether charging is enabled.
 * Init resets this state through OnCloseSession before wiring the handlers, so every collection
 * exists before a message or getter uses it. Each session close resets it again. Server messages
 * fill the fields, and purchase replies raise ShopEvent hooks for views.
 */
using System.Collections.Generic;
using cfg;
using emperor.msg;
using shop.msg;
using UnityEngine;

public partial class ShopMgr : Singleton<ShopMgr>
{
	private const int YUANBAO_INDEX = 1;

	private const int FOOD_INDEX = 2;

	private const int TXT_GET_FOOD = 814;

	private Dictionary<int, LinkedList<int>> shopItems;

	private Dictionary<int, int> buyItemInfo;

	private Dictionary<int, int> yuekaInfo;

	private Dictionary<int, int> totalBuyItemInfo;

	private HashSet<int> yuekaIdSet;

	private int _foodItemId;

	private int _nailiItemId;

	private bool _canCharge;

	public ShopMgr()
	{
	}

	public int FoodItemId
	{
		get
		{
			return _foodItemId;
		}
		protected set
		{
		}
	}

	public int NailiItemId
	{
		get
		{
			return _nailiItemId;
		}
		protected set
		{
		}
	}

	/// <summary>
	/// VIP level and total pay, kept for both VIP panels.
	/// </summary>
	public int VipLevel { get; private set; }

	public int TotalPay { get; private set; }

	/// <summary>
	/// The VIP levels whose gift is already taken.
	/// </summary>
	public HashSet<int> ObtainedVipRewards { get; private set; }

	public bool CanCharge
	{
		get
		{
			return _canCharge;
		}
		protected set
		{
		}
	}

	public void Init()
	{
		OnCloseSession();
		SYuekaInfo.handler = OnSYuekaInfo;
		SBuyItem.handler = OnSBuyItem;
		SBuyItemInfo.handler = OnSBuyItemInfo;
		SClearBuyItemInfo.handler = OnSClearBuyItemInfo;
		SSetChargeEnable.handler = OnSSetChargeEnable;
		SYuekaDayLeftChanged.handler = OnSYuekaDayLeftChanged;
		SCharge.handler = OnSCharge;
		SEmperorInfo.handler += msg => { VipLevel = msg.info.vipLevel; TotalPay = msg.info.totalPay; ObtainedVipRewards = new HashSet<int>(msg.info.obtainRewardVipLevels); };
		SVipReward.handler += msg => ObtainedVipRewards.Add(msg.vipLevel);
		SEmperorUpdateVipLevel.handler = msg => VipLevel = msg.vipLevel;
		SEmperorUpdateTotalPay.handler = msg => TotalPay = msg.totalPay;
		// Removing before adding keeps a single OnCloseSession subscription when Init runs more
		// than once.
		OnlineEvent.OnCloseSession -= OnCloseSession;
		OnlineEvent.OnCloseSession += OnCloseSession;
	}

	// 今日/累计已购买次数
	public int GetBuyTimes(int shopItemId)
	{
		int n;
		return buyItemInfo.TryGetValue(shopItemId, out n) ? n : 0;
	}

	public int GetTotalBuyTimes(int shopItemId)
	{
		int n;
		return totalBuyItemInfo.TryGetValue(shopItemId, out n) ? n : 0;
	}

	// 月卡剩余天数, 没有该月卡为 0
	public int GetYuekaDayLeft(int yuekaId)
	{
		int n;
		return yuekaInfo.TryGetValue(yuekaId, out n) ? n : 0;
	}

	private void OnSYuekaInfo(SYuekaInfo msg)
	{
		yuekaInfo.Clear();
		foreach (KeyValuePair<int, YuekaInfo> kv in msg.info)
		{
			yuekaInfo[kv.Key] = kv.Value.dayLeft;
			// The id set is what OnSYuekaDayLeftChanged walks to update every held card.
			yuekaIdSet.Add(kv.Key);
		}
	}

	// 持有的月卡剩余天数变了
	private void OnSYuekaDayLeftChanged(SYuekaDayLeftChanged msg)
	{
		// The message carries one day count, applied to every id seen: ids 1 and 2 both become
		// msg.dayLeft.
		foreach (int id in yuekaIdSet)
			yuekaInfo[id] = msg.dayLeft;
	}

	// 服务器确认的充值订单, 元宝由服务器另发
	private void OnSCharge(SCharge msg)
	{
		PlatformMgr.Instance.OnPaySuccess(PlatformMgr.Instance.UserId, msg.orderId, msg.amount, msg.unit);
	}

	// 商店的商品, 按 order 排
	public List<ShopCfg> GetShopItems()
	{
		// Copies the cached array so that sorting does not reorder it; a null cache gives an empty
		// list.
		List<ShopCfg> list = new List<ShopCfg>(DataCache.getArrayByCls<ShopCfg>() ?? new List<ShopCfg>());
		list.Sort(new ShopCfgComparer());
		return list;
	}

	private void OnCloseSession()
	{
		buyItemInfo = new Dictionary<int, int>();
		totalBuyItemInfo = new Dictionary<int, int>();
		yuekaInfo = new Dictionary<int, int>();
		yuekaIdSet = new HashSet<int>();
		_canCharge = false;
		VipLevel = TotalPay = 0;
		ObtainedVipRewards = new HashSet<int>();
	}

	// 充值类商品带订单号, 去平台支付; 其余已买到
	private void OnSBuyItem(SBuyItem msg)
	{
		if (!string.IsNullOrEmpty(msg.orderId))
		{
			ShopCfg cfg = ShopCfg.Get(msg.id);
			// A reply with an order id only opens the platform pay view, passing the price times
			// 100 and the server id; the buy counts are not raised here.
			PlatformMgr.Instance.ShowPayView(cfg.name, cfg.price * 100, msg.id, ServerMgr.Instance.CurrentServer.id.ToString());
		}
		else
		{
			// A plain purchase adds one to both counts: 2 today and 5 in total become 3 and 6.
			buyItemInfo[msg.id] = GetBuyTimes(msg.id) + 1;
			totalBuyItemInfo[msg.id] = GetTotalBuyTimes(msg.id) + 1;
		}
		if (ShopEvent.onSBuyItem != null)
			ShopEvent.onSBuyItem(msg.id);
	}

	private void OnSBuyItemInfo(SBuyItemInfo msg)
	{
		buyItemInfo = msg.buyItemInfo;
		totalBuyItemInfo = msg.totalBuyItemInfo;
	}

	private void OnSClearBuyItemInfo(SClearBuyItemInfo msg)
	{
		// Only the day counts clear; the total counts remain.
		buyItemInfo.Clear();
		if (ShopEvent.onClearItemBuyTime != null)
			ShopEvent.onClearItemBuyTime();
	}

	public void Buy(int shopItemId)
	{
		OnlineMgr.Ins.Send(new CBuyItem { id = shopItemId });
	}

	private void OnSSetChargeEnable(SSetChargeEnable msg)
	{
		_canCharge = msg.enable;
	}

	private partial class ShopCfgComparer : System.Collections.Generic.IComparer<ShopCfg>
	{
		public ShopCfgComparer()
		{
		}

		public int Compare(ShopCfg x, ShopCfg y)
		{
			// Sorts by order, then by id: order 2 id 5 against order 2 id 3 gives 2, so id 3 comes
			// first.
			return x.order != y.order ? x.order - y.order : x.id - y.id;
		}
	}
}

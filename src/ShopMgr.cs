using System.Collections.Generic;
using cfg;
using shop.msg;
using UnityEngine;

public partial class ShopMgr : Singleton<ShopMgr>
{
	/// <summary>
	/// Shop index constants are compared by value, so they must match the indices used by the shop
	/// data.
	/// </summary>
	private const int YUANBAO_INDEX = 1;

	private const int FOOD_INDEX = 2;

	private const int TXT_GET_FOOD = 814;

	/// <summary>
	/// Each key maps to a linked list of item ids.
	/// </summary>
	private Dictionary<int, LinkedList<int>> shopItems;

	/// <summary>
	/// buyItemInfo and totalBuyItemInfo are separate counts; the clear-buy message is handled
	/// separately from the total.
	/// </summary>
	private Dictionary<int, int> buyItemInfo;

	private Dictionary<int, int> yuekaInfo;

	private Dictionary<int, int> totalBuyItemInfo;

	/// <summary>
	/// A HashSet, so adding the same monthly-card id twice keeps only one copy.
	/// </summary>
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
	}

	private void OnSYuekaInfo(SYuekaInfo msg)
	{
	}

	private void OnCloseSession()
	{
	}

	private void OnSBuyItem(SBuyItem msg)
	{
	}

	private void OnSBuyItemInfo(SBuyItemInfo msg)
	{
	}

	private void OnSClearBuyItemInfo(SClearBuyItemInfo msg)
	{
	}

	public void Buy(int shopItemId)
	{
	}

	private void OnSSetChargeEnable(SSetChargeEnable msg)
	{
	}

	private partial class ShopCfgComparer : System.Collections.Generic.IComparer<ShopCfg>
	{
		public ShopCfgComparer()
		{
		}
	}
}

using System;
using System.Collections.Generic;
using cfg;
using packages.msg;
using UnityEngine;

public class HeroSearchPanel : View
{
	/// <summary>
	/// These are integer text ids; a new message needs an entry like these rather than an inline
	/// literal.
	/// </summary>
	private const int TxtExceedHeroLimit = 47;

	private const int TxtNotEnoughMoney = 48;

	private const int TxtNotEnoughHistory = 49;

	private const int TxtNotEnoughRmbContent = 51;

	private const int TxtNotEnoughItem = 52;

	private const int TxtNumber0 = 53;

	private const int TxtFreeTime = 64;

	private const int TxtCanSearchTime = 65;

	private const int TxtNumber = 66;

	private const int TxtEquipNumExceed = 536;

	/// <summary>
	/// Ads rotate every 5 seconds, compared against _nextScrollTime.
	/// </summary>
	private const float AdScrollDuration = 5f;

	private int _mCurAdIndex;

	private float _nextScrollTime;

	/// <summary>
	/// Readonly arrays: the references are fixed after construction, but their elements are not.
	/// </summary>
	private readonly int[] _searchIds;

	/// <summary>
	/// Holds the ten-pull ids, one for each single-search entry in _searchIds.
	/// </summary>
	private readonly int[] _tenSearchIds;

	/// <summary>
	/// Index of the next reward to reveal from _drops.
	/// </summary>
	private int _curShowDropIdx;

	private List<ItemMgr.ItemDescInfo> _drops;

	private GameObject btn_back;

	private GameObject m_main;

	private GHeroSearchComfirmBox m_confirm;

	private GameObject m_confirm_mask;

	private GameObject[] m_selects;

	private GameObject m_selectsObj;

	private GSearchLabel m_copper;

	private GSearchLabel m_silver;

	private GSearchLabel m_gem;

	private GSearchLabel m_vip;

	private GameObject m_results;

	private GameObject btn_result_ten;

	private GameObject btn_result_yes;

	private GameObject btn_result_again;

	private GameObject m_all_card_resultmask;

	private GameObject m_card_resultmask;

	private GameObject m_one_card;

	private GameObject m_big_card_effect;

	private GameObject m_Bingzhong;

	private GameObject txt_level;

	private GameObject[] m_stars;

	private GameObject m_starsObj;

	private GameObject txt_name;

	private GameObject m_CardPic;

	private GameObject m_CardBg;

	private GameObject m_frame;

	private GameObject[] list_cost_icons;

	private GameObject list_cost_iconsObj;

	private GameObject m_this_time_free2;

	private GameObject txt_upgradeSkillMoney;

	/// <summary>
	/// m_cards and the eleven m_card fields each hold result cards; if the card count changes, both
	/// need to change together.
	/// </summary>
	private GameObject[] m_cards;

	private GameObject m_cardsObj;

	private GSearchResultCard m_card3;

	private GSearchResultCard m_card6;

	private GSearchResultCard m_card2;

	private GSearchResultCard m_card7;

	private GSearchResultCard m_card8;

	private GSearchResultCard m_card4;

	private GSearchResultCard m_card9;

	private GSearchResultCard m_card5;

	private GSearchResultCard m_card1;

	private GSearchResultCard m_card10;

	private GSearchResultCard m_card11;

	private GameObject m_resultmask;

	
	public HeroSearchPanel()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
	}

	protected override void onHide(Type childView = null)
	{
	}

	private void OnDataChange()
	{
	}

	private void OnClickBack(GameObject go)
	{
	}

	private void FillSearchLabels()
	{
	}

	private void OnClickSearchLabel(int idx)
	{
	}

	private void FillSearchLabel(int idx, GSearchLabel g)
	{
	}

	private void UpdateFreeStatus(int idx, GSearchLabel g)
	{
	}

	private void UpdateConfirm()
	{
	}

	private void OnClickSearch(bool ten)
	{
	}

	private void OnCloseConfirmBox(GameObject go)
	{
	}

	private void ProcessCannotSearch()
	{
	}

	private void ShowShopPanel()
	{
	}

	private void OnFreeTimeChanged(int id, int num)
	{
	}

	private void OnSearchHeros()
	{
	}

	private void OnCloseResult(GameObject go)
	{
	}

	private void FillResults()
	{
	}

	private void ResetDrops()
	{
	}

	private void OnShowNextCard()
	{
	}

	private void FillDrops()
	{
	}

	private void HideHeroCard()
	{
	}

	private void OnFillDropsFinish()
	{
	}

	private void OnItemChanged(int itemId, int num)
	{
	}

	private void OnYuanbaoChanged(int num)
	{
	}

	private void PlayClick()
	{
	}

	private void PlayGetOneHero()
	{
	}

	protected override void Awake()
	{
	}
}

/*
 * Drives the hero search screen: four labels for the copper, silver, gem and vip searches, a
 * confirm box for one or ten searches, and a result view of up to eleven cards. Clicking a label
 * stores its row in _selectedIdx and opens the confirm box. The search buttons check the YuanBao
 * cost and hand the request to HeroSearchMgr. The HeroSearchEvent hooks and a repeating TimeUtil
 * call are set up in onShow and removed in onHide, keeping the labels and the free countdown
 * current while the panel shows. When results arrive, the confirm box closes and the cards fill
 * from HeroSearchMgr.Drops.
 */
using System;
using System.Collections.Generic;
using cfg;
using packages.msg;
using UnityEngine;

public class HeroSearchPanel : View
{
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

	private const float AdScrollDuration = 5f;

	private int _mCurAdIndex;

	private float _nextScrollTime;

	private readonly int[] _searchIds;

	private readonly int[] _tenSearchIds;

	private int _curShowDropIdx;

	private int _selectedIdx;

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

	/// <summary>
	/// The timer that counts the free gem search down on screen while the panel shows.
	/// </summary>
	private int _freeTimeLoopId;

	
	public HeroSearchPanel()
	{
		// SearchHeroCfg rows: copper, silver, gem and vip search, then their ten-at-a-time rows.
		_searchIds = new[] { 1, 2, 3, 4 };
		_tenSearchIds = new[] { 5, 6, 7, 8 };
	}

	protected override void onInit()
	{
		Bind(btn_back, OnClickBack);
		GSearchLabel[] labels = { m_copper, m_silver, m_gem, m_vip };
		for (int i = 0; i < labels.Length; i++)
		{
			// The copy gives each lambda its own index; capturing the for variable itself would
			// hand every handler the final value 4.
			int idx = i;
			Bind(labels[i].gameObject, go => OnClickSearchLabel(idx));
		}
		Bind(m_confirm.btn_one_at_a_time, go => OnClickSearch(false));
		Bind(m_confirm.btn_ten_at_a_time, go => OnClickSearch(true));
		Bind(m_confirm_mask, OnCloseConfirmBox);
		Bind(btn_result_yes, OnCloseResult);
		// Again and ten reuse the row chosen last in the confirm box, since _selectedIdx survives
		// closing it.
		Bind(btn_result_again, go => OnClickSearch(false));
		Bind(btn_result_ten, go => OnClickSearch(true));
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, Type childView = null)
	{
		HeroSearchEvent.OnSearchHeros += OnSearchHeros;
		HeroSearchEvent.OnFreeTimeChanged += OnFreeTimeChanged;
		HeroSearchEvent.OnYuanBaoSearchTimesChanged += OnDataChange;
		m_results.SetActive(false);
		// Starts with the results and the confirm box hidden, even if they were open when the
		// panel last hid.
		OnCloseConfirmBox(null);
		FillSearchLabels();
		// Refills the labels on a repeating call with interval 1 so the free countdown moves; the
		// id is kept so onHide can cancel it.
		_freeTimeLoopId = TimeUtil.LoopCall(1, args => FillSearchLabels());
	}

	protected override void onHide(Type childView = null)
	{
		HeroSearchEvent.OnSearchHeros -= OnSearchHeros;
		HeroSearchEvent.OnFreeTimeChanged -= OnFreeTimeChanged;
		HeroSearchEvent.OnYuanBaoSearchTimesChanged -= OnDataChange;
		TimeUtil.CancelCall(_freeTimeLoopId);
	}

	private void OnDataChange()
	{
		FillSearchLabels();
	}

	private void OnClickBack(GameObject go)
	{
		Hide();
	}

	private void FillSearchLabels()
	{
		GSearchLabel[] labels = { m_copper, m_silver, m_gem, m_vip };
		for (int i = 0; i < labels.Length; i++)
			FillSearchLabel(i, labels[i]);
	}

	private void OnClickSearchLabel(int idx)
	{
		_selectedIdx = idx;
		m_confirm.gameObject.SetActive(true);
		m_confirm_mask.SetActive(true);
		UpdateConfirm();
	}

	private void FillSearchLabel(int idx, GSearchLabel g)
	{
		UpdateFreeStatus(idx, g);
		// The cost shown is always the single-search row's consumeNum, even on a label whose
		// search is free now.
		SetLabelText(g.txt_currency_num, SearchHeroCfg.Get(_searchIds[idx]).consumeNum);
		// Only the gem (2) and vip (3) labels show search times; copper and silver leave txt_times
		// as it is.
		if (idx >= 2)
			SetLabelText(g.txt_times, idx == 2 ? HeroSearchMgr.Instance.YuanBaoSearchTimes : HeroSearchMgr.Instance.VipSearchTimes);
	}

	private void UpdateFreeStatus(int idx, GSearchLabel g)
	{
		int free = HeroSearchMgr.Instance.GetFreeTime(_searchIds[idx]);
		g.m_Free.SetActive(IsFree(idx));
		SetLabelText(g.txt_free, free);
		// The gem search alone waits for its free time.
		int left = Mathf.CeilToInt(HeroSearchMgr.Instance.NextFreeLeftTime);
		g.m_free_left_time.SetActive(_searchIds[idx] == 3 && left > 0);
		// Example: 3725 seconds splits as 3725/3600 = 1 hour, 3725/60 % 60 = 2 minutes and 3725 %
		// 60 = 5 seconds, shown as 01:02:05.
		if (_searchIds[idx] == 3 && left > 0)
			SetLabelText(g.txt_next_free_left_time, string.Format("{0:D2}:{1:D2}:{2:D2}", left / 3600, left / 60 % 60, left % 60));
	}

	/// <summary>
	/// A single search of row idx costs nothing: a free count is left, or the gem search's free time came.
	/// </summary>
	private bool IsFree(int idx)
	{
		return HeroSearchMgr.Instance.GetFreeTime(_searchIds[idx]) > 0 || (_searchIds[idx] == 3 && HeroSearchMgr.Instance.NextFreeLeftTime <= 0);
	}

	private void UpdateConfirm()
	{
		m_confirm.m_this_time_free.SetActive(IsFree(_selectedIdx));
		SetLabelText(m_confirm.txt_need_one, SearchHeroCfg.Get(_searchIds[_selectedIdx]).consumeNum);
		// The single and ten costs come from the paired rows at the same index in _searchIds and
		// _tenSearchIds.
		SetLabelText(m_confirm.txt_need_ten, SearchHeroCfg.Get(_tenSearchIds[_selectedIdx]).consumeNum);
		SetLabelText(m_confirm.txt_own, HeroSearchMgr.Instance.YuanBao);
	}

	private void OnClickSearch(bool ten)
	{
		SearchHeroCfg search = SearchHeroCfg.Get(ten ? _tenSearchIds[_selectedIdx] : _searchIds[_selectedIdx]);
		// The held YuanBao is checked only when the search costs YuanBao and is not a free single;
		// a ten search always pays. Every other case, including other currencies, goes straight to
		// the server.
		if ((ten || !IsFree(_selectedIdx)) && search.consumeType == PriceType.YuanBao && HeroSearchMgr.Instance.YuanBao < search.consumeNum)
			ProcessCannotSearch();
		else
			HeroSearchMgr.Instance.SearchHeros(search.id, ten ? 10 : 1);
	}

	private void OnCloseConfirmBox(GameObject go)
	{
		m_confirm.gameObject.SetActive(false);
		m_confirm_mask.SetActive(false);
	}

	private void ProcessCannotSearch()
	{
		ShowShopPanel();
		ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, Strings.Get(TxtNotEnoughRmbContent).content);
	}

	private void ShowShopPanel()
	{
		ViewManager.Ins.ShowView<ShopPanel>(LAYER_DIALOG);
	}

	private void OnFreeTimeChanged(int id, int num)
	{
		FillSearchLabels();
	}

	private void OnSearchHeros()
	{
		// The confirm box closes on each result so that it does not cover the card view.
		OnCloseConfirmBox(null);
		FillResults();
	}

	private void OnCloseResult(GameObject go)
	{
		m_results.SetActive(false);
	}

	private void FillResults()
	{
		_drops = new List<ItemMgr.ItemDescInfo>();
		// Flattens the hero maps of every drop into one list of id and count; drops without heroes
		// add nothing.
		foreach (DropDetail drop in HeroSearchMgr.Instance.Drops)
			if (drop.dropHeroes != null)
				foreach (KeyValuePair<int, int> pair in drop.dropHeroes)
					_drops.Add(new ItemMgr.ItemDescInfo { id = pair.Key, num = pair.Value });
		m_results.SetActive(true);
		FillDrops();
	}

	private void ResetDrops()
	{
	}

	private void OnShowNextCard()
	{
	}

	private void FillDrops()
	{
		GSearchResultCard[] cards = { m_card1, m_card2, m_card3, m_card4, m_card5, m_card6, m_card7, m_card8, m_card9, m_card10, m_card11 };
		// The eleven cards are fixed: drops past the eleventh get no card, and cards past the drop
		// count are hidden.
		for (_curShowDropIdx = 0; _curShowDropIdx < cards.Length; _curShowDropIdx++)
		{
			cards[_curShowDropIdx].gameObject.SetActive(_curShowDropIdx < _drops.Count);
			if (_curShowDropIdx < _drops.Count)
			{
				SetLabelText(cards[_curShowDropIdx].txt_name, HeroPracticePanel.HeroName(_drops[_curShowDropIdx].id));
				SetLabelText(cards[_curShowDropIdx].txt_num, _drops[_curShowDropIdx].num);
			}
		}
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

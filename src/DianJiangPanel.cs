using hero.msg;
using Net;
using UnityEngine;

/// <summary>
/// Hero-pick reward screen; the player chooses one hero from _mHeros and the result comes back in
/// SPointHero.
/// </summary>
public class DianJiangPanel : View
{
	private readonly BetterList<HeroInfo> _mHeros = new BetterList<HeroInfo>();
	private HeroInfo _mSelected = null;

	UIScrollPanel2 _uiScrollPanel;
	GameObject _mLastSelected;

	/// <summary>
	/// Zero means no hero card has been picked yet.
	/// </summary>
	int _pointHeroCardId = 0;

	GameObject btn_ok;
	GameObject m_results;
	GameObject btn_result_yes;
	GameObject m_all_card_resultmask;
	GameObject m_card_resultmask;
	GameObject m_one_card;
	GameObject m_big_card_effect;
	GameObject m_Bingzhong;
	GameObject txt_level;
	GameObject[] m_stars;
	GameObject m_starsObj;
	GameObject txt_name;
	GameObject m_CardPic;
	GameObject m_CardBg;
	GameObject m_frame;
	GameObject[] m_cards;
	GameObject m_cardsObj;
	GSearchResultCard m_card;
	GameObject m_resultmask;
	GameObject m_headlist;
	GHeroSelectHeadLine m_cell;
	GameObject btn_cancel;

	public DianJiangPanel()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	void FillHeros()
	{
	}

	void OnClickOk(GameObject go)
	{
	}

	/// <summary>
	/// Server reply to the pick; it drives the card reveal and drop display.
	/// </summary>
	void OnSPointHero(SPointHero msg)
	{
	}

	void FillDrops(ItemMgr.ItemDescInfo itemDescInfo)
	{
	}

	void ResetDrops()
	{
	}

	void HideHeroCard(GameObject go)
	{
	}

	void OnCloseResult(GameObject go)
	{
	}

	void OnFillDropsFinish()
	{
	}

	void FillCell(GameObject cell, int i)
	{
	}

	void OnClickHeroHead(GameObject go)
	{
	}

    protected override void Awake()
    {
	}

	private void HandleButtonClick(GameObject btn)
	{
	}

	private static void HandleDropItem(UIDropItem di)
	{
	}
}

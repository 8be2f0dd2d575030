/*
 * Lets the player choose one hero from those offered by a point-hero item. onShow receives the
 * item id and the offered hero type ids, and lays the heroes out as rows of heads. A click on a
 * head selects that hero and redraws the rows. OK sends the choice to the server, and the
 * SPointHero reply shows the result view with the chosen hero's name. The panel owns the
 * SPointHero handler only while it is shown.
 */
using System.Collections.Generic;
using hero.msg;
using Net;
using UnityEngine;

public class DianJiangPanel : View
{
	/// <summary>
	/// Heads in a row, m_head1 through m_head5 of m_cell.
	/// </summary>
	private const int CELL_NUM = 5;
	/// <summary>
	/// One entry per offered hero type, in the order given; selection compares entries by
	/// reference.
	/// </summary>
	private readonly BetterList<HeroInfo> _mHeros = new BetterList<HeroInfo>();
	/// <summary>
	/// Null until a head is clicked; OK sends nothing while it is null.
	/// </summary>
	private HeroInfo _mSelected = null;

	UIScrollPanel2 _uiScrollPanel;
	GameObject _mLastSelected;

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
		Bind(btn_ok, OnClickOk);
		Bind(btn_cancel, HandleButtonClick);
		Bind(btn_result_yes, OnCloseResult);
		m_cell.gameObject.SetActive(false);
	}

	protected override void onDestroy()
	{
	}

	/// <summary>
	/// param: the point-hero item and the hero types it offers.
	/// </summary>
	protected override void onShow(object param = null, System.Type childView = null)
	{
		// An unboxing cast: the param must be exactly a KeyValuePair<int, List<int>>, or it
		// throws.
		KeyValuePair<int, List<int>> arg = (KeyValuePair<int, List<int>>) param;
		_pointHeroCardId = arg.Key;
		_mHeros.Clear();
		foreach (int typeId in arg.Value)
			_mHeros.Add(new HeroInfo { typeId = typeId });
		_mSelected = null;
		m_results.SetActive(false);
		// Plain assignment replaces any other SPointHero handler; onHide clears it again.
		SPointHero.handler = OnSPointHero;
		FillHeros();
	}

	protected override void onHide(System.Type childView = null)
	{
		SPointHero.handler = null;
	}

	void FillHeros()
	{
		// FillCell is the per-row callback, and it receives the row index.
		FillRows(m_headlist, m_cell.gameObject, _mHeros.size, CELL_NUM, FillCell);
	}

	void OnClickOk(GameObject go)
	{
		// With no head selected the click is ignored.
		if (_mSelected != null)
			OnlineMgr.Ins.Send(new CPointHero { itemId = _pointHeroCardId, heroTypeId = _mSelected.typeId });
	}

	void OnSPointHero(SPointHero msg)
	{
		m_results.SetActive(true);
		SetLabelText(txt_name, HeroPracticePanel.HeroName(msg.heroTypeId));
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
		Hide();
	}

	void OnFillDropsFinish()
	{
	}

	void FillCell(GameObject cell, int i)
	{
		GHeroSelectHead[] heads = cell.GetComponentsInChildren<GHeroSelectHead>(true);
		for (int j = 0; j < heads.Length; j++)
		{
			// Flattens row and column into a hero index. For example, row 2 and head 3 give 2 * 5
			// + 3 = 13.
			int idx = i * CELL_NUM + j;
			// Heads past the last hero are hidden. With 7 heroes, row 1 shows heads 0 and 1
			// (indexes 5 and 6) and hides heads 2 to 4.
			heads[j].gameObject.SetActive(idx < _mHeros.size);
			Bind(heads[j].gameObject, OnClickHeroHead);
			if (idx < _mHeros.size)
			{
				SetLabelText(heads[j].txt_name, HeroPracticePanel.HeroName(_mHeros[idx].typeId));
				// Highlights only the head whose HeroInfo is the selected one.
				heads[j].m_select.SetActive(_mHeros[idx] == _mSelected);
			}
		}
	}

	void OnClickHeroHead(GameObject go)
	{
		Transform row = go.transform.parent;
		// Rebuilds the index the same way as FillCell, from the row's sibling position and the
		// head's position in its row. This relies on the rows being in row order under m_headlist.
		_mSelected = _mHeros[row.GetSiblingIndex() * CELL_NUM + System.Array.IndexOf(row.GetComponentsInChildren<GHeroSelectHead>(true), go.GetComponent<GHeroSelectHead>())];
		// A full refill moves the highlight to the new selection.
		FillHeros();
	}

    protected override void Awake()
    {
	}

	private void HandleButtonClick(GameObject btn)
	{
		Hide();
	}

	private static void HandleDropItem(UIDropItem di)
	{
	}
}

/*
 * The package screen: a grid of held items, three to a row, with a detail area for the selected
 * item. Two tabs filter the grid to hero or equipment fragments, and a second click on a tab shows
 * all items again. While the panel is shown it listens for item changes, item use and hero
 * composes. It rebuilds the grid, keeps or moves the selection, and opens the matching result
 * view.
 */
using System.Collections.Generic;
using Net;
using UnityEngine;
using hero.msg;
using equipment.msg;
using packages.msg;

public class PackagePanel : View
{
	// base desc ids
	const int TXT_ITEM_NUM_LABEL = 544;

	// messagebox ids
	const int MSG_MIJI_USE_BEFORE = 740;
	const int MSG_MIJI_SUC = 741;

	// special item ids
	const int JIANCAI_ID = 15;
	const int XINGYUNCAO_ID = 16;

	UIScrollPanel mUiScrollPanel;

	/// <summary>
	/// Held item ids after filtering, in ascending id order; both the grid and the selection read
	/// from it.
	/// </summary>
	readonly List<int> mListItemIds = new List<int>();
	/// <summary>
	/// 0 means nothing is selected, which hides the detail area and disables the use action.
	/// </summary>
	int mSelectItemId;
	/// <summary>
	/// The item type the grid shows (a fragment tab), -1 for all items.
	/// </summary>
	int mFilterType = -1;

	//图纸碎片
	GameObject btn_frag;
	GameObject m_new_hint2;
	//精灵碎片
	GameObject btn_jianghun;
	GameObject m_new_hint1;
	GameObject m_item_desc;
	GameObject btn_use;
	GameObject txt_item_desc;
	GameObject txt_item_name;
	GameObject m_item_icon;
	GameObject m_item_frame;
	GameObject txt_item_num;

	GameObject scp_items;
	GPackageCell m_cell;
    GameObject btn_back;

    public PackagePanel()
    {
    }

    protected override void onInit()
	{
		mUiScrollPanel = scp_items.GetComponent<UIScrollPanel>();
		m_cell.gameObject.SetActive(false);
		Bind(btn_use, OnClickUse);
		Bind(btn_back, OnClickBack);
		Bind(btn_jianghun, OnClickJianghun);
		Bind(btn_frag, OClickFrag);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		// Added on show and removed on hide, so the grid follows item changes only while visible.
		ItemEvent.itemChangedEvent += OnItemChanged;
		ItemEvent.OnUseItem += OnUseItem;
		HeroEvent.onSynthesisHero += OnSynthesisHero;
		fillItems();
		selectFirstItem();
	}

	protected override void onHide(System.Type childView = null)
	{
		ItemEvent.itemChangedEvent -= OnItemChanged;
		ItemEvent.OnUseItem -= OnUseItem;
		HeroEvent.onSynthesisHero -= OnSynthesisHero;
	}

	void OnClickBack(GameObject go)
	{
		Hide();
	}

	// 使用秘籍
	void OnClickUse_miji()
	{
	}

	void OnClickUse(GameObject go)
	{
		if (mSelectItemId == 0)
			return;
		// A hero fragment is not used up: it composes its hero.
		if (cfg.ItemsCfg.Get(mSelectItemId).type == cfg.ItemType.HeroFrag)
			HeroMgr.Instance.SynthesisHero(ItemMgr.Instance.GetHeroTypeIdByFrag(mSelectItemId));
		else
			ItemMgr.Instance.UseItem(mSelectItemId);
	}

	void OnClickJianghun(GameObject go)
	{
		ShowType(cfg.ItemType.HeroFrag);
	}

	void OClickFrag(GameObject go)
	{
		ShowType(cfg.ItemType.EuipFrag);
	}

	/// <summary>
	/// A fragment tab shows only its fragments; a second click on it shows all items again.
	/// </summary>
	void ShowType(int type)
	{
		// For example, with all items shown a hero-fragment click filters to hero fragments, a
		// second click returns to -1, and an equipment-fragment click switches tabs directly.
		mFilterType = mFilterType == type ? -1 : type;
		fillItems();
		selectFirstItem();
	}

	void filter()
	{
		mListItemIds.Clear();
		mListItemIds.AddRange(ItemMgr.Instance.GetItemIds());
		// Filtering keeps the ascending order that GetItemIds gives.
		if (mFilterType >= 0)
			mListItemIds.RemoveAll(id => cfg.ItemsCfg.Get(id).type != mFilterType);
	}

	void OnItemChanged(int itemId, int amount)
	{
		fillItems();
		// The selection survives a change while its item is still listed; otherwise the first item
		// is selected, or none if the list is empty.
		if (mListItemIds.Contains(mSelectItemId))
		{
			updateSelect();
			fillItemDesc(mSelectItemId);
		}
		else
			selectFirstItem();
	}

	void OnUseItem(int itemId, DropDetail dropDetail)
	{
		// A point-hero item offers the heroes of its drop; the pick is DianJiangPanel's.
		if (cfg.ItemsCfg.Get(itemId).usage == cfg.ItemUsage.PointHero && dropDetail.dropHeroes != null)
			ViewManager.Ins.ShowView<DianJiangPanel>(LAYER_DIALOG, new KeyValuePair<int, List<int>>(itemId, new List<int>(dropDetail.dropHeroes.Keys)));
		else
			ViewManager.Ins.ShowView<RewardTip>(LAYER_ALERT, dropDetail);
	}

	void OnSynthesisHero(int heroTypeId)
	{
		ViewManager.Ins.ShowView<ComposeResultPanel>(LAYER_DIALOG, new ComposeContext { type = ComposeContext.ComposeType.Hero, id = heroTypeId });
	}

	private void fillItemGrid(GPackageItemGrid gPackageItemGrid, int itemId)
	{
		// The grid's name holds the item id; OnClickItemGrid parses it back and updateSelect
		// compares against it.
		gPackageItemGrid.name = itemId.ToString();
		SetLabelText(gPackageItemGrid.txt_item_name, cfg.ItemsCfg.Get(itemId).name);
		SetLabelText(gPackageItemGrid.txt_item_num, ItemMgr.Instance.GetItemNum(itemId));
		Bind(gPackageItemGrid.gameObject, OnClickItemGrid);
	}

	void fillItems()
	{
		filter();
		foreach (Transform child in scp_items.transform)
			Destroy(child.gameObject);
		// Three items a row, one row a copy of m_cell.
		for (int i = 0; i < mListItemIds.Count; i += 3)
		{
			GameObject row = NGUITools.AddChild(scp_items, m_cell.gameObject);
			row.SetActive(true);
			// i / 3 is the row number; for example, i = 6 places the third row at -2 * cellHeight.
			row.transform.localPosition = new Vector3(0, -i / 3 * mUiScrollPanel.cellHeight, 0);
			GPackageCell cell = row.GetComponent<GPackageCell>();
			GPackageItemGrid[] grids = { cell.grp_item_grid_1, cell.grp_item_grid_2, cell.grp_item_grid_3 };
			for (int k = 0; k < grids.Length; k++)
			{
				// Hides the unused grids of the last row; with 7 items, the third row shows one
				// grid.
				grids[k].gameObject.SetActive(i + k < mListItemIds.Count);
				if (i + k < mListItemIds.Count)
					fillItemGrid(grids[k], mListItemIds[i + k]);
			}
		}
	}

	void OnClickItemGrid(GameObject go)
	{
		mSelectItemId = int.Parse(go.name);
		updateSelect();
		fillItemDesc(mSelectItemId);
	}

	void updateSelect()
	{
		foreach (GPackageItemGrid grid in scp_items.GetComponentsInChildren<GPackageItemGrid>())
			grid.m_select.SetActive(grid.name == mSelectItemId.ToString());
	}

	void fillItemDesc(int itemId)
	{
		m_item_desc.SetActive(itemId != 0);
		if (itemId == 0)
			return;
		cfg.ItemsCfg item = cfg.ItemsCfg.Get(itemId);
		SetLabelText(txt_item_name, item.name);
		SetLabelText(txt_item_desc, item.description);
		SetLabelText(txt_item_num, ItemMgr.Instance.GetItemNum(itemId));
	}

	void selectFirstItem()
	{
		// Picks the lowest listed id, or 0 when the filtered list is empty.
		mSelectItemId = mListItemIds.Count > 0 ? mListItemIds[0] : 0;
		updateSelect();
		fillItemDesc(mSelectItemId);
	}

	void UpdateComposeHint()
	{
	}

	protected override void Awake()
	{
	}
}

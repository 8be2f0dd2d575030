using System.Collections.Generic;
using Net;
using UnityEngine;
using hero.msg;
using equipment.msg;
using packages.msg;

/// <summary>
/// Inventory screen: item grid, description pane and use button.
/// </summary>
public class PackagePanel : View
{
	// base desc ids
	const int TXT_ITEM_NUM_LABEL = 544;

	// messagebox ids
	const int MSG_MIJI_USE_BEFORE = 740;
	const int MSG_MIJI_SUC = 741;

	// special item ids
	const int JIANCAI_ID = 15;
	/// <summary>
	/// Special item ids that are handled apart from the generic use flow.
	/// </summary>
	const int XINGYUNCAO_ID = 16;

	UIScrollPanel mUiScrollPanel;

	readonly List<int> mListItemIds = new List<int>();
	/// <summary>
	/// Item currently highlighted in the grid; updateSelect keeps the grid in step with it.
	/// </summary>
	int mSelectItemId;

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

	void OnClickBack(GameObject go)
	{
	}

	// 使用秘籍
	void OnClickUse_miji()
	{
	}

	void OnClickUse(GameObject go)
	{
	}

	void OnClickJianghun(GameObject go)
	{
	}

	void OClickFrag(GameObject go)
	{
	}

	void filter()
	{
	}

	void OnItemChanged(int itemId, int amount)
	{
	}

	void OnUseItem(int itemId, DropDetail dropDetail)
	{
	}

	private void fillItemGrid(GPackageItemGrid gPackageItemGrid, int itemId)
	{
	}

	void fillItems()
	{
	}

	void OnClickItemGrid(GameObject go)
	{
	}

	void updateSelect()
	{
	}

	void fillItemDesc(int itemId)
	{
	}

	void selectFirstItem()
	{
	}

	void UpdateComposeHint()
	{
	}

	protected override void Awake()
	{
	}
}

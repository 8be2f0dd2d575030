/*
 * Shows one item's name, description and held amount. The item id arrives as the show param, and a
 * click anywhere on the panel closes it.
 */
using System.Collections;
using Net;
using UnityEngine;

public class ItemDescPanel : View
{
	private int mItemId;

	private bool mHiding;
	//布局控件
	GameObject m_main;
	GameObject txt_item_desc;
	GameObject m_item_icon;
	GameObject m_frame;
	GameObject m_frag_mask;
	GameObject txt_item_amount;
	GameObject txt_item_name;

	public ItemDescPanel()
    {
    }

    protected override void onInit()
	{
		Bind(gameObject, OnClickClose);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		// The param must be a boxed int; any other type throws.
		mItemId = (int)param;
		StartCoroutine(fillInfo());
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	void OnClickClose(GameObject go)
	{
		Hide();
	}

	/// <summary>
	/// Fills the name, description and held amount a frame after the show.
	/// </summary>
	IEnumerator fillInfo()
	{
		yield return null;
		cfg.ItemsCfg item = cfg.ItemsCfg.Get(mItemId);
		SetLabelText(txt_item_name, item.name);
		SetLabelText(txt_item_desc, item.description);
		// The amount is read from ItemMgr when the frame ends, so it is 0 while the package is not
		// loaded.
		SetLabelText(txt_item_amount, ItemMgr.Instance.GetItemNum(mItemId));
	}

	protected override void Awake()
	{
	}
}

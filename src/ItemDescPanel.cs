using System.Collections;
using Net;
using UnityEngine;

public class ItemDescPanel : View
{
	/// <summary>
	/// Item shown by this panel, taken from the show parameter.
	/// </summary>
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

	void OnClickClose(GameObject go)
	{
	}

	IEnumerator fillInfo()
	{
		yield return null;
	}

	protected override void Awake()
	{
	}
}

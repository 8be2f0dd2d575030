using Net;
using UnityEngine;

/// <summary>
/// IdType decides whether fillItem, fillEquip or fillHero reads id.
/// </summary>
public sealed class DropFromContext
{
	public enum IDType
	{
		Item,
		Equip,
		Hero
	}

	public int id;
	public IDType IdType;
}

public class DropFromPanel : View
{
	const int TXT_PUTONG = 977;
	const int TXT_JINGYING = 978;
	const int TXT_ZHUANJI = 979;
	const int TXT_JINQIAN = 980;
	const int TXT_JINGYAN = 981;
	private const int TXT_LEFT_TIMES = 982;

	private bool mHiding;
	/// <summary>
	/// Static, so the context persists between openings of the panel.
	/// </summary>
	static DropFromContext mDropFromContext;

	//布局控件
	GameObject m_main;
	/// <summary>
	/// Holds up to three drop-source rows, matching grp_drop_from_1..3.
	/// </summary>
	GameObject[] m_drop_froms;
	GameObject m_drop_fromsObj;
	GDropFromInfo grp_drop_from_1;
	GDropFromInfo grp_drop_from_2;
	GDropFromInfo grp_drop_from_3;
	GameObject m_icon;
	GameObject m_frame;
	GameObject m_frag_mask;
	GameObject txt_name;
	GameObject txt_item_amount;
	GameObject txt_drop_desc;

	public DropFromPanel()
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

	void fillItem()
	{
	}

	void fillItem_noHero(int itemId, int num)
	{
	}

	void fillHero()
	{
	}

	void fillEquip()
	{
	}

	void fillDropFromInfo(int dropFromId)
	{
	}

	void OnClickDropFromLink(GameObject go)
	{
	}

	protected override void Awake()
	{
	}
}

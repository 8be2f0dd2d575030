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
		Bind(m_main, OnClickClose);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		mHiding = false;
		mDropFromContext = (DropFromContext)param;
		if (mDropFromContext.IdType == DropFromContext.IDType.Item)
			fillItem();
		else if (mDropFromContext.IdType == DropFromContext.IDType.Equip)
			fillEquip();
		else
			fillHero();
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	void OnClickClose(GameObject go)
	{
		if (mHiding)
			return;
		mHiding = true;
		Hide();
	}

	void fillItem()
	{
		fillItem_noHero(mDropFromContext.id, ItemMgr.Instance.GetItemNum(mDropFromContext.id));
	}

	void fillItem_noHero(int itemId, int num)
	{
		cfg.ItemsCfg item = cfg.ItemsCfg.Get(itemId);
		m_frag_mask.SetActive(cfg.EquipmentCfg.GetAll().Exists(c => c.synthesisItemId == itemId));
		SetLabelText(txt_name, item.name);
		SetLabelText(txt_item_amount, num);
		SetLabelText(txt_drop_desc, item.description);
		fillDropFromInfo(item.dropFrom);
	}

	void fillHero()
	{
	}

	void fillEquip()
	{
		cfg.EquipmentCfg equipCfg = cfg.EquipmentCfg.Get(mDropFromContext.id);
		m_frag_mask.SetActive(false);
		SetLabelText(txt_name, equipCfg.name);
		SetLabelText(txt_item_amount, "");
		SetLabelText(txt_drop_desc, equipCfg.desc);
		fillDropFromInfo(equipCfg.dropFrom);
	}

	void fillDropFromInfo(int dropFromId)
	{
		// 来源表（DropFromCfg）不在 res 中：不列来源
		foreach (GDropFromInfo info in new GDropFromInfo[] { grp_drop_from_1, grp_drop_from_2, grp_drop_from_3 })
			info.gameObject.SetActive(false);
	}

	void OnClickDropFromLink(GameObject go)
	{
	}

	protected override void Awake()
	{
	}
}

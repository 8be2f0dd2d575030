/*
 * Shows where an item or a piece of equipment can be obtained. onShow branches on the context's id
 * type to fill the name, amount and description. Each case then calls fillDropFromInfo, which
 * fills up to three stage rows from the drop-source config. Each row's link button stores its
 * stage id, so a click can close the panel and open the stage map on that stage.
 */
using Net;
using UnityEngine;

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
	/// <summary>
	/// cfg.Strings ids for the stage-kind labels and the fights-left format.
	/// </summary>
	const int TXT_PUTONG = 977;
	const int TXT_JINGYING = 978;
	const int TXT_ZHUANJI = 979;
	const int TXT_JINQIAN = 980;
	const int TXT_JINGYAN = 981;
	private const int TXT_LEFT_TIMES = 982;

	private bool mHiding;
	/// <summary>
	/// Static, so it is shared by every instance of the panel and replaced on each show.
	/// </summary>
	static DropFromContext mDropFromContext;

	//布局控件
	GameObject m_main;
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
		foreach (GDropFromInfo info in new GDropFromInfo[] { grp_drop_from_1, grp_drop_from_2, grp_drop_from_3 })
			Bind(info.btn_link, OnClickDropFromLink);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		mHiding = false;
		// The param must be a DropFromContext; the cast throws on any other type.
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
		// The fragment mask shows when any equipment config names this item as its synthesis item.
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
		// Equipment has no held count, so the amount label is cleared.
		SetLabelText(txt_item_amount, "");
		SetLabelText(txt_drop_desc, equipCfg.desc);
		fillDropFromInfo(equipCfg.dropFrom);
	}

	/// <summary>
	/// One row a stage of the drop source: its kind, its name and, where it has a fight count, the fights left.
	/// </summary>
	void fillDropFromInfo(int dropFromId)
	{
		cfg.DropFromCfg dropFrom = cfg.DropFromCfg.Get(dropFromId);
		GDropFromInfo[] infos = { grp_drop_from_1, grp_drop_from_2, grp_drop_from_3 };
		for (int i = 0; i < infos.Length; i++)
		{
			// With a null drop source all rows are hidden. Stages beyond the third are not shown;
			// with 2 stages, rows 1 and 2 are filled and row 3 is hidden.
			bool shown = dropFrom != null && i < dropFrom.stages.Count;
			infos[i].gameObject.SetActive(shown);
			if (shown)
				fillDropFromStage(infos[i], dropFrom.stages[i]);
		}
	}

	void fillDropFromStage(GDropFromInfo info, int stageId)
	{
		cfg.StageCfg stageCfg = cfg.StageCfg.Get(stageId);
		cfg.ChapterCfg chapterCfg = cfg.ChapterCfg.Get(stageCfg.chapterId);
		string desc = cfg.Strings.Get(stageKindText(chapterCfg.type)).content + ": " + stageCfg.name;
		// A stage-level fight limit takes precedence over a chapter-level one. With neither, left
		// is -1 and no fights-left text is added.
		int left = stageCfg.fightCount > 0 ? ChapterMgr.Instance.GetStageFightCountLeft(stageId)
			: chapterCfg.fightCount > 0 ? ChapterMgr.Instance.GetChapterFightCountLeft(chapterCfg.id) : -1;
		if (left >= 0)
			desc += ", " + string.Format(cfg.Strings.Get(TXT_LEFT_TIMES).content, left);
		SetLabelText(info.txt_drop_desc, desc);
		(info.btn_link.GetComponent<AttachHandler>() ?? info.btn_link.AddComponent<AttachHandler>()).attachObj = stageId;
	}

	static int stageKindText(int chapterType)
	{
		switch (chapterType)
		{
			case cfg.ChapterType.PuTong:
				return TXT_PUTONG;
			// YingXiong chapters use the elite label; any chapter type not listed falls to the
			// default label.
			case cfg.ChapterType.YingXiong:
				return TXT_JINGYING;
			case cfg.ChapterType.JinQian:
				return TXT_JINQIAN;
			case cfg.ChapterType.JingYan:
				return TXT_JINGYAN;
			default:
				return TXT_ZHUANJI;
		}
	}

	/// <summary>
	/// The map of the row's stage, on that stage.
	/// </summary>
	void OnClickDropFromLink(GameObject go)
	{
		// Reads the stage id stored by fillDropFromStage; a button that was never filled has no
		// AttachHandler, and this line would throw.
		int stageId = (int)go.GetComponent<AttachHandler>().attachObj;
		// Hides this panel before opening the stage map, which is shown with this panel as its
		// source.
		Hide();
		ViewManager.Ins.ShowView<ZhanyiPanel>(LAYER_DIALOG, new OpenStageContext { openFrom = OpenStageContext.OpenFrom.DropFrom, chapterId = cfg.StageCfg.Get(stageId).chapterId, stageId = stageId });
	}

	protected override void Awake()
	{
	}
}

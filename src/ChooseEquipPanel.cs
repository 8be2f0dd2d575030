/*
 * Lets the player pick a piece of one equipment type for a hero, wear it, or take off what the
 * hero wears there. ShowArg carries the hero, the type and the worn piece. The list holds every
 * piece of that type not on this hero, three to a row, including pieces on other heroes. Requests
 * go to EquipmentMgr, and the hero's equipment-changed event recomputes the worn piece and
 * rebuilds both the list and the details.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChooseEquipPanel : View
{
	public class ShowArg
	{
		public int equipType;

		public long heroId;

		/// <summary>
		/// The piece the hero wears in this type's slot, or null; OnHeroEquipChanged rewrites it.
		/// </summary>
		public Equip equip;
	}

	private const int TXT_BINGLI_LABEL = 97;

	private const int TXT_WULI_LABEL = 98;

	private const int TXT_ZHILI_LABEL = 99;

	private const int CELL_NUM = 3;

	private const int TXT_UNEQUIPED = 547;

	private ShowArg arg;

	private Equip mEquip;

	private List<Equip> mEquips;

	private UIScrollPanel2 uiScrollPanel2;

	/// <summary>
	/// Index into mEquips of the checked piece, -1 while none is checked.
	/// </summary>
	private int mIndex;

	private GameObject btn_back;

	private GameObject btn_equip;

	private GameObject btn_drop;

	private GameObject m_scroll;

	private GEquipRow m_cell;

	private GameObject m_frame;

	private GameObject m_qualityPic;

	private GameObject txt_name;

	private GameObject m_pic;

	private GameObject txt_desc;

	private GameObject txt_propName1;

	private GameObject txt_property1;

	private GameObject txt_property2;

	private GameObject txt_propName2;

	protected override void onInit()
	{
		m_cell.gameObject.SetActive(false);
		Bind(btn_back, OnClickBack);
		Bind(btn_equip, OnClickEquip);
		Bind(btn_drop, OnClickDrop);
	}

	protected override void onDestroy()
	{
	}

	private void OnClickBack(GameObject go)
	{
		Hide();
	}

	private void OnClickEquip(GameObject go)
	{
		// With nothing checked the button sends nothing.
		if (mIndex >= 0)
			EquipmentMgr.Instance.PutOnEquipment(arg.heroId, mEquips[mIndex].id);
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		arg = (ShowArg)param;
		mEquip = arg.equip;
		EquipmentEvent.OnHeroEquipChanged -= OnHeroEquipChanged;
		EquipmentEvent.OnHeroEquipChanged += OnHeroEquipChanged;
		FillList();
		FillProperty();
	}

	protected override void onHide(System.Type childView = null)
	{
		EquipmentEvent.OnHeroEquipChanged -= OnHeroEquipChanged;
	}

	private void OnHeroEquipChanged(long heroId)
	{
		if (heroId != arg.heroId)
			return;
		// 武将这一类型现在穿着的装备
		arg.equip = null;
		// If several worn pieces share this type, the last one the set enumerates is kept.
		foreach (int id in EquipmentMgr.Instance.GetHeroEquips(heroId))
			if (cfg.EquipmentCfg.Get(EquipmentMgr.Instance.GetEquip(id).typeId).type == arg.equipType)
				arg.equip = EquipmentMgr.Instance.GetEquip(id);
		mEquip = arg.equip;
		// FillList resets mIndex to -1, so the check is cleared after every change for this hero.
		FillList();
		FillProperty();
	}

	private void FillProperty()
	{
		// 选中的装备，未选时为武将穿着的那件
		btn_drop.SetActive(arg.equip != null);
		GameObject[] names = { txt_propName1, txt_propName2 };
		GameObject[] values = { txt_property1, txt_property2 };
		int n = 0;
		if (mEquip != null)
		{
			cfg.EquipmentCfg equipCfg = cfg.EquipmentCfg.Get(mEquip.typeId);
			SetLabelText(txt_name, equipCfg.name);
			SetLabelText(txt_desc, equipCfg.desc);
			int[] labels = { TXT_BINGLI_LABEL, TXT_WULI_LABEL, TXT_ZHILI_LABEL };
			int[] props = EquipmentMgr.GetProps(equipCfg, mEquip.level);
			// Only nonzero props take a slot, in bingli, wuli, zhili order, and at most two are
			// shown: props {0, 12, 7} give wuli 12 then zhili 7.
			for (int i = 0; i < props.Length && n < names.Length; i++)
				if (props[i] != 0)
				{
					SetLabelText(names[n], cfg.Strings.Get(labels[i]).content);
					SetLabelText(values[n], props[i]);
					n++;
				}
		}
		else
		{
			SetLabelText(txt_name, "");
			SetLabelText(txt_desc, "");
		}
		// Unused slots are blanked so labels from a previously shown piece do not remain.
		for (; n < names.Length; n++)
		{
			SetLabelText(names[n], "");
			SetLabelText(values[n], "");
		}
	}

	private void FillList()
	{
		// 这一类型中不在此武将身上的装备
		mEquips = EquipmentMgr.Instance.GetEquips().FindAll(equip =>
			equip.heroId != arg.heroId && cfg.EquipmentCfg.Get(equip.typeId).type == arg.equipType);
		mEquips.Sort(new EquipCompare(EquipCompare.SortMethod.OnlyEquip));
		mIndex = -1;
		FillRows(m_scroll, m_cell.gameObject, mEquips.Count, CELL_NUM, FillCell);
	}

	private void FillCell(GameObject cell, int row)
	{
		GEquipRow gRow = cell.GetComponent<GEquipRow>();
		GSimpleEquipCell[] cells = { gRow.grp_cell1, gRow.grp_cell2, gRow.grp_cell3 };
		for (int k = 0; k < cells.Length; k++)
		{
			int i = row * CELL_NUM + k;
			cells[k].gameObject.SetActive(i < mEquips.Count);
			if (i >= mEquips.Count)
				continue;
			Equip equip = mEquips[i];
			cells[k].name = equip.id.ToString();
			SetLabelText(cells[k].txt_name, cfg.EquipmentCfg.Get(equip.typeId).name);
			SetLabelText(cells[k].txt_heroName, equip.heroId != 0 ? EquipmentMgr.GetHeroName(equip.heroId) : cfg.Strings.Get(TXT_UNEQUIPED).content);
			// m_from is shown for pieces worn by another hero, whose name replaces the unequipped
			// text.
			cells[k].m_from.SetActive(equip.heroId != 0);
			Bind(cells[k].ckb_select, OnClickCheckBox);
		}
		UpdateCell(cell, row);
	}

	private void OnClickCheckBox(GameObject go)
	{
		// FillCell names the cell's parent after the equipment id, which maps the click back to a
		// list index.
		mIndex = mEquips.FindIndex(equip => equip.id.ToString() == go.transform.parent.name);
		mEquip = mEquips[mIndex];
		int row = 0;
		foreach (Transform child in m_scroll.transform)
			UpdateCell(child.gameObject, row++);
		FillProperty();
	}

	private void UpdateCell(GameObject cell, int row)
	{
		foreach (GSimpleEquipCell gCell in cell.GetComponentsInChildren<GSimpleEquipCell>())
			SetCheckbox(gCell.ckb_select, mIndex >= 0 && gCell.name == mEquips[mIndex].id.ToString());
	}

	private void OnClickFrom(GameObject go)
	{
	}

	private void OnClickDrop(GameObject go)
	{
		// Taking off sends the hero's set without this piece; the worn piece comes from arg, not
		// from the checked one.
		if (arg.equip != null)
			EquipmentMgr.Instance.TakeOffEquipment(arg.heroId, arg.equip.id);
	}

	protected override void Awake()
	{
	}
}

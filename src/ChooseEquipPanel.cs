using System.Collections.Generic;
using UnityEngine;

public class ChooseEquipPanel : View
{
	/// <summary>
	/// Argument bundle passed to onShow. It carries an equipment type, a long hero id and an Equip
	/// reference.
	/// </summary>
	public class ShowArg
	{
		public int equipType;

		public long heroId;

		/// <summary>
		/// This is a reference type field, so it can be null.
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
	}

	protected override void onDestroy()
	{
	}

	private void OnClickBack(GameObject go)
	{
	}

	private void OnClickEquip(GameObject go)
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
	}

	protected override void onHide(System.Type childView = null)
	{
	}

	private void OnHeroEquipChanged(long heroId)
	{
	}

	private void FillProperty()
	{
	}

	private void FillList()
	{
	}

	private void FillCell(GameObject cell, int row)
	{
	}

	private void OnClickCheckBox(GameObject go)
	{
	}

	private void UpdateCell(GameObject cell, int row)
	{
	}

	private void OnClickFrom(GameObject go)
	{
	}

	private void OnClickDrop(GameObject go)
	{
	}

	protected override void Awake()
	{
	}
}

using UnityEngine;

/// <summary>
/// Panel for breaking down a single piece of equipment, tracked by its int equipId.
/// </summary>
public class BreakEquipPanel : View
{
	private const int BREAK_PURPLE_EQUIP_TIP = 863;

	private const int BREAK_ORANGE_EQUIP_TIP = 864;

	private int equipId;

	private bool mHiding;

	private GameObject m_main;

	private GameObject btn_close;

	private GameObject btn_break;

	private GameObject m_frame;

	private GameObject m_pic;

	private GameObject txt_name;

	private GameObject txt_itemNum;

	private GameObject btn_break_0;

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

	private void OnClickClose(GameObject go)
	{
	}

	private void OnSBreakEquipment(equipment.msg.SBreakEquipment msg)
	{
	}

	private void OnClickBreak(GameObject go)
	{
	}

	private void BreakEquip()
	{
	}

	protected override void Awake()
	{
	}
}

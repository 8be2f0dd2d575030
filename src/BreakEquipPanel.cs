/*
 * Shows what breaking one piece of equipment yields and sends the break request, asking for
 * confirmation first for purple and orange quality. onShow takes the equipment id, fills the
 * labels and subscribes to the break reply. The panel closes itself when a reply lists that id,
 * and onHide unsubscribes.
 */
using UnityEngine;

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

	// 紫色、橙色装备分解前的确认
	private GameObject m_confirm;

	private GameObject txt_msg;

	private GameObject btn_ok;

	private GameObject btn_cancel;

	protected override void onInit()
	{
		Bind(btn_close, OnClickClose);
		Bind(btn_break, OnClickBreak);
		// Confirm hides the popup and then sends the break; cancel only hides it.
		Bind(btn_ok, delegate (GameObject go) { m_confirm.SetActive(false); BreakEquip(); });
		Bind(btn_cancel, delegate (GameObject go) { m_confirm.SetActive(false); });
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		mHiding = false;
		// param must be a boxed int equipment id; the confirm popup from an earlier showing is
		// hidden again.
		equipId = (int)param;
		m_confirm.SetActive(false);
		// Removing before adding keeps a second showing from subscribing twice. EquipmentMgr.Init
		// assigns this handler outright, so it must run before any showing or it drops this
		// subscription.
		equipment.msg.SBreakEquipment.handler -= OnSBreakEquipment;
		equipment.msg.SBreakEquipment.handler += OnSBreakEquipment;
		// 分解得到的道具及数量
		Equip equip = EquipmentMgr.Instance.GetEquip(equipId);
		cfg.EquipmentCfg equipCfg = cfg.EquipmentCfg.Get(equip.typeId);
		SetLabelText(txt_name, cfg.ItemsCfg.Get(equipCfg.breakItemId).name);
		SetLabelText(txt_itemNum, cfg.EquipmentUpgradeCfg.Get(equip.level).breakItem[equipCfg.quality]);
	}

	protected override void onHide(System.Type childView = null)
	{
		equipment.msg.SBreakEquipment.handler -= OnSBreakEquipment;
	}

	private void OnClickClose(GameObject go)
	{
		// mHiding lets a close click and a break reply for the same equipment hide the panel only
		// once until the next onShow.
		if (mHiding)
			return;
		mHiding = true;
		Hide();
	}

	private void OnSBreakEquipment(equipment.msg.SBreakEquipment msg)
	{
		if (msg.instanceIds.Contains(equipId))
			OnClickClose(null);
	}

	private void OnClickBreak(GameObject go)
	{
		int quality = cfg.EquipmentCfg.Get(EquipmentMgr.Instance.GetEquip(equipId).typeId).quality;
		// Other qualities break at once; purple and orange fill the matching tip and wait for
		// btn_ok.
		if (quality != cfg.EquipmentQuality.Purple && quality != cfg.EquipmentQuality.Orange)
		{
			BreakEquip();
			return;
		}
		SetLabelText(txt_msg, cfg.Strings.Get(quality == cfg.EquipmentQuality.Purple ? BREAK_PURPLE_EQUIP_TIP : BREAK_ORANGE_EQUIP_TIP).content);
		m_confirm.SetActive(true);
	}

	private void BreakEquip()
	{
		EquipmentMgr.Instance.DecomposeEquipment(new System.Collections.Generic.HashSet<int> { equipId });
	}

	protected override void Awake()
	{
	}
}

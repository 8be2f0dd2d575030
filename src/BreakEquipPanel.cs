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
		Bind(btn_close, OnClickClose);
		Bind(btn_break, OnClickBreak);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		mHiding = false;
		equipId = (int)param;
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
		BreakEquip();
	}

	private void BreakEquip()
	{
		EquipmentMgr.Instance.DecomposeEquipment(new System.Collections.Generic.HashSet<int> { equipId });
	}

	protected override void Awake()
	{
	}
}

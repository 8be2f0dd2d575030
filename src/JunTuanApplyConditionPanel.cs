using juntuan.msg;
using Net;
using UnityEngine;

/// <summary>
/// Edits the guild's level and power limits for manual and auto approval; each checkbox enables its
/// paired input.
/// </summary>
public class JunTuanApplyConditionPanel : View
{
	private readonly int SET_SUCC_TXT_ID = 1209;

	private bool mHiding;
	GameObject btn_close;
	GameObject m_main;
	GameObject btn_confirm;
	GameObject btn_level;
	GameObject m_ck;
	GameObject btn_zhanli;
	GameObject m_ck_0;
	GameObject m_levelInput;
	GameObject txt_message_to_send;
	GameObject m_zhanliInput;
	GameObject txt_message_to_send_0;
	GameObject btn_autoLevel;
	GameObject m_ck_1;
	GameObject btn_autoZhanli;
	GameObject m_ck_2;
	GameObject m_autoLevelInput;
	GameObject txt_message_to_send_1;
	GameObject m_autoZhanliInput;
	GameObject txt_message_to_send_2;

	public JunTuanApplyConditionPanel()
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

	void OnClickConfirm(GameObject go)
	{
	}

	/// <summary>
	/// Server confirmation of the new conditions; shows the SET_SUCC_TXT_ID text.
	/// </summary>
	void OnSetAutoApply()
	{
	}

	void FillInfo()
	{
	}

	protected override void Awake()
	{
	}
}

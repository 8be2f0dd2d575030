/*
 * Edits the guild's four join conditions: a manual-review level and power, and an auto-accept
 * level and power. Each condition is a tick paired with a number input. FillInfo reads the current
 * values from JunTuanMgr. Confirm sends all four to the server, and while the panel is shown the
 * server's confirmation triggers a refill from the manager.
 */
using juntuan.msg;
using Net;
using UnityEngine;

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
    	Bind(btn_close, OnClickClose);
    	Bind(btn_confirm, OnClickConfirm);
    	// checks[i] pairs with btns[i]: each button toggles the tick at the same position.
    	GameObject[] checks = { m_ck, m_ck_0, m_ck_1, m_ck_2 };
    	GameObject[] btns = { btn_level, btn_zhanli, btn_autoLevel, btn_autoZhanli };
    	for (int i = 0; i < btns.Length; i++)
    	{
    		// Copies the tick into a local for each iteration. The lambda then keeps its own check
    		// and does not index checks[i] later with the loop's final i, which is out of range.
    		GameObject ck = checks[i];
    		Bind(btns[i], go => ck.SetActive(!ck.activeSelf));
    	}
    }

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		// The subscription is added on show and removed on hide, so refills happen only while the
		// panel is visible.
		JunTuanEvent.OnSetAutoApply += OnSetAutoApply;
		FillInfo();
	}

	protected override void onHide(System.Type childView = null)
	{
		JunTuanEvent.OnSetAutoApply -= OnSetAutoApply;
	}

	void OnClickClose(GameObject go)
	{
		Hide();
	}

	void OnClickConfirm(GameObject go)
	{
		// The order follows SetAutoApply's parameters: auto level, auto power, manual level,
		// manual power.
		JunTuanMgr.Instance.SetAutoApply(Read(m_ck_1, m_autoLevelInput), Read(m_ck_2, m_autoZhanliInput), Read(m_ck, m_levelInput), Read(m_ck_0, m_zhanliInput));
	}

	/// <summary>
	/// Server confirmation of the new conditions.
	/// </summary>
	void OnSetAutoApply()
	{
		FillInfo();
	}

	void FillInfo()
	{
		JunTuanMgr mgr = JunTuanMgr.Instance;
		Show(m_ck, m_levelInput, mgr.ApplyLevel);
		Show(m_ck_0, m_zhanliInput, mgr.ApplyZhanli);
		Show(m_ck_1, m_autoLevelInput, mgr.AutoApplyLevel);
		Show(m_ck_2, m_autoZhanliInput, mgr.AutoApplyZhanli);
	}

	// A condition that is not ticked is sent as 0.
	static int Read(GameObject ck, GameObject input)
	{
		int v;
		// Input that is empty or not a number is also sent as 0.
		return ck.activeSelf && int.TryParse(input.GetComponent<UIInput>().value, out v) ? v : 0;
	}

	static void Show(GameObject ck, GameObject input, int value)
	{
		// A value of 0 or less shows as unticked with an empty input; for example, 30 ticks the
		// box and writes "30".
		ck.SetActive(value > 0);
		input.GetComponent<UIInput>().value = value > 0 ? value.ToString() : "";
	}

	protected override void Awake()
	{
	}
}

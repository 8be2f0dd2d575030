/*
 * Reads a name from the input field, checks it, and asks JunTuanMgr to create a JunTuan with it.
 * The panel closes when OnCreateJunTuan fires, which it only hears while shown.
 */
using System;
using juntuan.msg;
using UnityEngine;

public class JunTuanCreatePanel : View {

	// Constant
	private const int NOT_ENOUGH_LEVEL = 1203;
	private const int NOT_ENOUGH_YUANBAO = 1202;
	private const int EMPTY_NAME = 1201;
	private const int EXCEED_JUN_TUAN_NAME_LENGTH_TIP = 1225; //军团名字不能超过4个文字

	// UI
	private UIInput uiInput;
	private GameObject btn_create;
	private GameObject txt_yuanbao;
	private GameObject txt_level;
	private GameObject m_mask;
	private GameObject m_input;
	private GameObject txt_tip;

	public JunTuanCreatePanel ()
	{
	}

	protected override void onInit ()
	{
		uiInput = m_input.GetComponent<UIInput>();
		Bind(btn_create, OnClickCreate);
		Bind(m_mask, OnClickMask);
	}

	protected override void onDestroy ()
	{
	}

	protected override void onShow (object param = null, Type childView = null)
	{
		JunTuanEvent.OnCreateJunTuan += OnCreateJunTuan;
	}

	protected override void onHide (Type childView = null)
	{
		JunTuanEvent.OnCreateJunTuan -= OnCreateJunTuan;
	}

	private void OnClickMask (GameObject go)
	{
		Hide();
	}

	private void OnClickCreate(GameObject go) {
		// Trimming makes a name of only spaces count as empty.
		string name = uiInput.value.Trim();
		// Trimmed length must be 1 to 4. For example "  ab  " becomes "ab" and is sent, while
		// "abcde" has length 5 and gets the length tip. Length counts UTF-16 chars.
		if (name.Length == 0 || name.Length > 4) { JunTuanMgr.ShowTip(name.Length == 0 ? EMPTY_NAME : EXCEED_JUN_TUAN_NAME_LENGTH_TIP); return; }
		JunTuanMgr.Instance.CreateJunTuan(name);
	}
	
	private void OnCreateJunTuan(string name) {
		// The created name is not used. The panel just closes.
		Hide();
	}

	protected override void Awake ()
	{
	}
	
}

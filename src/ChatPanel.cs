/*
 * Shows the chat lines of the chosen world or union channel and sends typed lines after local
 * checks. The channel lives in mChatChannel and survives hiding. onShow subscribes to ChatMgr's
 * add hooks and refills the list, and onHide unsubscribes. Each new line on the shown channel
 * refills the whole list from ChatMgr's live list.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChatPanel : View
{
	private const int PANEL_WIDTH = 750;

	private const int PANEL_HEIGHT = 640;

	private const int SCREEN_DEFAULT_WIDTH = 960;

	private const int SCREEN_DEFAULT_HEIGHT = 640;

	private const int TXT_VIP_LEVEL_0 = 723;

	private const int TXT_VIP_LEVEL_ATLAS = 734;

	private const int TXT_EXCEED_CHAT_MAX_LENGTH = 820;

	private const int TXT_CONTAINS_SENSITIVE_WORD_TIP = 736;

	private const int TXT_SPEAK_TOO_QUICK = 865;

	private const int TXT_NOT_IN_JUNTUAN = 1237;

	private const int TXT_UNION_NOPEN = 334;

	private bool mShowing;

	private bool mHiding;

	private float z;

	private float mHideMoveOffset;

	private float mShowMoveOffset;

	private ChatMgr.ChatChannel mChatChannel;

	private UIScrollPanel2 _uiScrollPanel;

	private List<ChatInfo> _listChatInfo;

	private GameObject btn_send;

	private GameObject scp_chat_messages;

	private GChatMessageCell m_cell;

	private GameObject btn_union_off;

	private GameObject btn_world_off;

	private GameObject btn_union_on;

	private GameObject btn_world_on;

	private GameObject m_input;

	private GameObject txt_message_to_send;

	private GameObject btn_chat_switch;

	private GameObject btn_close;

	protected override void onInit()
	{
		Bind(btn_close, delegate (GameObject go) { Hide(); });
		_uiScrollPanel = scp_chat_messages.GetComponent<UIScrollPanel2>();
		// FillCell reads _listChatInfo by index, so fillChatInfos must set the list before the
		// scroll panel is refilled.
		_uiScrollPanel.OnFillItem = FillCell;
		m_cell.gameObject.SetActive(false);
		Bind(btn_send, OnClickSend);
		// Only the off buttons are bound; the current channel shows its unbound on button in place
		// of its off button.
		Bind(btn_world_off, OnClickChatWorld);
		Bind(btn_union_off, OnClickChatUnion);
	}

	protected override void onDestroy()
	{
	}

	protected override void onShow(object param = null, System.Type childView = null)
	{
		ChatEvent.OnAddChatInfoWorld += OnAddChatInfoWorld;
		ChatEvent.OnAddChatInfoUnion += OnAddChatInfoUnion;
		setChannelButtons(mChatChannel);
		fillChatInfos();
	}

	protected override void onHide(System.Type childView = null)
	{
		ChatEvent.OnAddChatInfoWorld -= OnAddChatInfoWorld;
		ChatEvent.OnAddChatInfoUnion -= OnAddChatInfoUnion;
	}

	private void OnClickChatWorld(GameObject go)
	{
		setChannelButtons(ChatMgr.ChatChannel.World);
		fillChatInfos();
	}

	private void OnClickChatUnion(GameObject go)
	{
		setChannelButtons(ChatMgr.ChatChannel.Union);
		fillChatInfos();
	}

	private void setChannelButtons(ChatMgr.ChatChannel channel)
	{
		mChatChannel = channel;
		bool world = channel == ChatMgr.ChatChannel.World;
		btn_world_on.SetActive(world);
		btn_world_off.SetActive(!world);
		btn_union_on.SetActive(!world);
		// With world selected, world on and union off are shown; with union selected, world off
		// and union on are shown.
		btn_union_off.SetActive(world);
	}

	private void fillChatInfos()
	{
		_listChatInfo = ChatMgr.Instance.GetChatInfos(mChatChannel);
		JunTuanKickMemberPanel.FillMembers(_uiScrollPanel, m_cell.gameObject, _listChatInfo.Count);
	}

	private void FillCell(GameObject cell, int index)
	{
		fillChatInfo(cell.GetComponent<GChatMessageCell>(), _listChatInfo[index]);
	}

	private void fillChatInfo(GChatMessageCell gChatMessageCell, ChatInfo chatInfo)
	{
		SetLabelText(gChatMessageCell.txt_role_name, chatInfo.roleName);
		SetLabelText(gChatMessageCell.txt_message, chatInfo.content);
		SetLabelText(gChatMessageCell.txt_level, chatInfo.level);
	}

	private void OnAddChatInfoWorld(object obj)
	{
		// Lines for the hidden channel are still kept by ChatMgr; only the shown channel is
		// refilled.
		if (mChatChannel == ChatMgr.ChatChannel.World)
			AddChatInfo();
	}

	private void OnAddChatInfoUnion(object obj)
	{
		if (mChatChannel == ChatMgr.ChatChannel.Union)
			AddChatInfo();
	}

	private void AddChatInfo()
	{
		fillChatInfos();
	}

	/// <summary>
	/// Sends the typed line unless it is empty, has a sensitive word or comes too soon.
	/// </summary>
	private void OnClickSend(GameObject go)
	{
		string text = m_input.GetComponent<UIInput>().value;
		if (string.IsNullOrEmpty(text))
			return;
		// The sensitive-word check comes first. Otherwise a send is too quick when fewer than
		// waitTime_chat seconds have passed since the last send, for example 105 - 100 = 5 < 10.
		string tip = SensitiveWordMgr.Instance.HasSensitiveWord(text) ? TipText(TXT_CONTAINS_SENSITIVE_WORD_TIP)
			: Time.time - ChatMgr.Instance.lastChatTime < ChatMgr.Instance.waitTime_chat ? TipText(TXT_SPEAK_TOO_QUICK) : null;
		if (tip != null)
		{
			ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, tip);
			return;
		}
		ChatMgr.Instance.SendChat(text, mChatChannel);
		// The input is cleared only after a send; a refused line stays for editing.
		SetUIInput(m_input, "");
	}

	private static string TipText(int id)
	{
		cfg.Strings text = cfg.Strings.Get(id);
		// A missing string falls back to its id as text.
		return text == null ? id.ToString() : text.content;
	}

	protected override void Awake()
	{
	}

	private void bfl(GameObject btn)
	{
	}
}

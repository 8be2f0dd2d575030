using System.Collections.Generic;
using UnityEngine;

public class ChatPanel : View
{
	/// <summary>
	/// The panel is 750 by 640 against a default screen of 960 by 640. That leaves 210 units of the
	/// default width and no spare height.
	/// </summary>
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

	/// <summary>
	/// Uses the ChatMgr channel enum, so the two classes share the same World and Union values.
	/// </summary>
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

	private void OnClickChatWorld(GameObject go)
	{
	}

	private void OnClickChatUnion(GameObject go)
	{
	}

	private void setChannelButtons(ChatMgr.ChatChannel channel)
	{
	}

	private void fillChatInfos()
	{
	}

	private void FillCell(GameObject cell, int index)
	{
	}

	private void fillChatInfo(GChatMessageCell gChatMessageCell, ChatInfo chatInfo)
	{
	}

	private void OnAddChatInfoWorld(object obj)
	{
	}

	private void OnAddChatInfoUnion(object obj)
	{
	}

	private void AddChatInfo()
	{
	}

	private void OnClickSend(GameObject go)
	{
	}

	protected override void Awake()
	{
	}

	private void bfl(GameObject btn)
	{
	}
}

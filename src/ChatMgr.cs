/*
 * Keeps the last twenty chat lines for the world and union channels, filled from server chat and
 * broadcast messages, and sends the player's own lines. Each added line is raised through
 * ChatEvent for its channel. Unread flags are set by a separate server notice and raised through
 * OnChatNewChanged. The send wait and the time of the last send are kept here for ChatPanel to
 * check before sending, and closing the session empties both channels.
 */
using System.Collections.Generic;
using chat.msg;
using notification.msg;
using UnityEngine;

public class ChatMgr : Singleton<ChatMgr>
{
	public enum ChatChannel
	{
		World,
		Union
	}

	private const int MAX_CHAT_NUM = 20;

	private const int TipsInterval = 180;

	private readonly List<ChatInfo> mListChatWorld = new List<ChatInfo>();

	private readonly List<ChatInfo> mListChatUnion = new List<ChatInfo>();

	private int mLastTimestampWorld;

	private int mLastTimestampUnion;

	public int waitTime_chat;

	public float lastChatTime;

	private ChatInfo _lastchatInfo;

	private int _roleLevel;

	private bool bfj;

	private bool bfk;

	public void Init()
	{
		// Message handlers are assigned outright, replacing earlier ones. The session hook is
		// removed before adding so a second Init does not add it twice.
		SChat.handler = OnSChat;
		SChatNewMessage.handler = OnSChatNewMessage;
		SBroadCastMessage.handler = OnSBroadCastMessage;
		SNextChat.handler = OnSNextChat;
		OnlineEvent.OnCloseSession -= OnCloseSession;
		OnlineEvent.OnCloseSession += OnCloseSession;
	}

	public List<ChatInfo> GetChatInfos(ChatChannel chatChannel)
	{
		// The live list is returned, so callers see later additions without fetching again.
		return chatChannel == ChatChannel.World ? mListChatWorld : mListChatUnion;
	}

	private void ReleaseTip(int roleLevel)
	{
	}

	private void OnCloseSession()
	{
		mListChatWorld.Clear();
		mListChatUnion.Clear();
		HasNewChatWorld = false;
		HasNewChatUnion = false;
	}

	public bool HasNewChatWorld
	{
		get;
		protected set;
	}

	public bool HasNewChatUnion
	{
		get;
		protected set;
	}

	private void OnSChat(chat.msg.SChat msg)
	{
		addChatMessage(msg.message, msg.channelType, false);
	}

	/// <summary>
	/// A broadcast for the chat goes to the world channel as a system line; message holds the
	/// parameters of text num, split by "||".
	/// </summary>
	private void OnSBroadCastMessage(notification.msg.SBroadCastMessage msg)
	{
		if (msg.type == SBroadCastMessage.SHOW_IN_BROADCAST)
			return;
		cfg.Strings text = cfg.Strings.Get(msg.num);
		chat.msg.Message message = new chat.msg.Message();
		// StringSplitOptions.None keeps empty pieces at their positions: "a||||b" gives "a", "",
		// "b" as {0}, {1}, {2}. Without a string for msg.num the raw message is shown.
		message.content = text == null ? msg.message : string.Format(text.content, msg.message.Split(new[] { "||" }, System.StringSplitOptions.None));
		addChatMessage(message, chat.msg.Message.WorldChannel, true);
	}

	private void addChatMessage(chat.msg.Message message, int channelType, bool isSystem)
	{
		ChatInfo chatInfo = new ChatInfo();
		chatInfo.isSystem = isSystem;
		addChatMessage(message, channelType, chatInfo);
	}

	private void addChatMessage(chat.msg.Message message, int channelType, ChatInfo chatInfo)
	{
		chatInfo.roleName = message.sender;
		chatInfo.content = message.content;
		chatInfo.level = message.level;
		chatInfo.timestamp = message.timestamp;
		chatInfo.heroTypeId = message.mainHeroTypeId;
		chatInfo.vipLevel = message.vipLevel;
		chatInfo.roleId = message.roleId;
		chatInfo.xiuLianLevel = message.xiuLianLevel;
		chatInfo.channelType = channelType;
		// Any channel type other than the world one goes to the union list.
		bool world = channelType == chat.msg.Message.WorldChannel;
		List<ChatInfo> list = world ? mListChatWorld : mListChatUnion;
		list.Add(chatInfo);
		// Keeps at most twenty lines: adding the twenty-first drops the oldest at index 0.
		if (list.Count > MAX_CHAT_NUM)
			list.RemoveAt(0);
		if (world)
		{
			mLastTimestampWorld = chatInfo.timestamp;
			if (ChatEvent.OnAddChatInfoWorld != null)
				ChatEvent.OnAddChatInfoWorld(chatInfo);
		}
		else
		{
			mLastTimestampUnion = chatInfo.timestamp;
			if (ChatEvent.OnAddChatInfoUnion != null)
				ChatEvent.OnAddChatInfoUnion(chatInfo);
		}
	}

	public void SendChat(string content, ChatChannel chatChannel)
	{
		CSendChat msg = new CSendChat();
		msg.channelType = chatChannel == ChatChannel.World ? chat.msg.Message.WorldChannel : chat.msg.Message.JunTuanChannel;
		msg.message = content;
		// The send time is taken when the request leaves, not when the server answers.
		lastChatTime = Time.time;
		OnlineMgr.Ins.Send(msg);
	}

	/// <summary>
	/// Seconds to wait before the next line may be sent.
	/// </summary>
	private void OnSNextChat(chat.msg.SNextChat msg)
	{
		waitTime_chat = msg.time;
	}

	/// <summary>
	/// Marks the channel as having unread chat.
	/// </summary>
	private void OnSChatNewMessage(chat.msg.SChatNewMessage msg)
	{
		if (msg.channelType == chat.msg.Message.WorldChannel)
			HasNewChatWorld = true;
		else
			HasNewChatUnion = true;
		if (ChatEvent.OnChatNewChanged != null)
			ChatEvent.OnChatNewChanged();
	}
}

using System.Collections.Generic;

public class ChatMgr : Singleton<ChatMgr>
{
	/// <summary>
	/// The members take the implicit values World = 0 and Union = 1. Reordering them changes those
	/// numbers.
	/// </summary>
	public enum ChatChannel
	{
		World,
		Union
	}

	/// <summary>
	/// An integer cap of 20, kept as a compile-time constant.
	/// </summary>
	private const int MAX_CHAT_NUM = 20;

	private const int TipsInterval = 180;

	/// <summary>
	/// The world and union lists are readonly references, kept separately per channel.
	/// </summary>
	private readonly List<ChatInfo> mListChatWorld;

	private readonly List<ChatInfo> mListChatUnion;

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
	}

	private void ReleaseTip(int roleLevel)
	{
	}

	private void OnCloseSession()
	{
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
	}

	private void OnSBroadCastMessage(notification.msg.SBroadCastMessage msg)
	{
	}

	private void addChatMessage(chat.msg.Message message, int channelType, bool isSystem)
	{
	}

	/// <summary>
	/// An overload of addChatMessage. Calls pick between a bool isSystem flag and a ChatInfo
	/// argument.
	/// </summary>
	private void addChatMessage(chat.msg.Message message, int channelType, ChatInfo chatInfo)
	{
	}

	public void SendChat(string content, ChatChannel chatChannel)
	{
	}

	private void OnSChatNewMessage(chat.msg.SChatNewMessage msg)
	{
	}
}

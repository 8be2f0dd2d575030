/// <summary>
/// One chat line as ChatMgr copies it from a server message, with the channel and a system flag set
/// locally.
/// </summary>
public sealed class ChatInfo
{
	public string roleName;

	public string content;

	public int level;

	public int timestamp;

	public int heroTypeId;

	public bool isSelfSend;

	public int vipLevel;

	public int channelType;

	public bool isSystem;

	public long roleId;

	public int xiuLianLevel;
}

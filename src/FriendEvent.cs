/*
 * Static hooks for friend features: one delegate field for each friend message type from
 * friend.msg, and three more that carry a role id. Each field starts null, and assigning with =
 * replaces any earlier listener while += adds one, so a raiser has to test for null before
 * calling.
 */
using friend.msg;

public class FriendEvent
{
	public delegate void OnSFriendMessage(SFriendMessage msg);
	public delegate void OnSFriendRequest(SFriendRequest msg);
	public delegate void OnSRemoveFriend(SRemoveFriend msg);
	public delegate void OnSReviewFriend(SReviewFriend msg);
	public delegate void OnSReviewFriendConversation(SReviewFriendConversation msg);
	public delegate void OnSReviewFriendFormation(SReviewFriendFormation msg);
	public delegate void OnSReviewFriendRequest(SReviewFriendRequest msg);
	public delegate void OnSSearchFriendFail(SSearchFriendFail msg);
	public delegate void OnSSearchFriendSucc(SSearchFriendSucc msg);
	public delegate void OnSFriend(SFriend msg);
	public delegate void OnSRemoveFriendRequest(SRemoveFriendRequest msg);
	/// <summary>
	/// Unlike the hooks above, these three carry only a role id (a long) and, when sending, the
	/// message text.
	/// </summary>
	public delegate void OnGetFriendConversation(long roleId);
	public delegate void OnReadFriendMessage(long roleId);
	public delegate void OnSendMessage(long roleId, string content);

	/// <summary>
	/// Null until a listener is assigned; calling it while null throws.
	/// </summary>
	public static OnSFriendMessage onSFriendMessage;
	public static OnSFriendRequest onSFriendRequest;
	public static OnSRemoveFriend onSRemoveFriend;
	public static OnSReviewFriend onSReviewFriend;
	public static OnSReviewFriendConversation onSReviewFriendConversation;
	public static OnSReviewFriendFormation onSReviewFriendFormation;
	public static OnSReviewFriendRequest onSReviewFriendRequest;
	public static OnSSearchFriendFail onSSearchFriendFail;
	public static OnSSearchFriendSucc onSSearchFriendSucc;
	public static OnSFriend onSFriend;
	public static OnSRemoveFriendRequest onSRemoveFriendRequest;
	public static OnGetFriendConversation onGetFriendConversation;
	public static OnReadFriendMessage onReadFriendMessage;
	public static OnSendMessage onSendMessage;
}

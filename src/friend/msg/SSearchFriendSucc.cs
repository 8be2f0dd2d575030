/*
 * Message with one Friend record plus a separate Troop list; handle forwards it to the static
 * handler when set.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	using FriendMarshal = friend.msg.Friend;

	public class SSearchFriendSucc : Net.Message
	{
		public static Handler handler;
		public FriendMarshal friend;
		public List<Troop> troops;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SSearchFriendSucc msg);
	}
}

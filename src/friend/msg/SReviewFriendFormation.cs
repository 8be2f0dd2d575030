/*
 * Message repeating most Friend fields as flat values, without isOnline, hasNewMessage, jjcRank or
 * xiuLianLevel; handle forwards it to the static handler when set.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	public class SReviewFriendFormation : Net.Message
	{
		public static Handler handler;
		public List<Troop> troops;
		public int level;
		public int zhanli;
		public string name;
		public long roleId;
		public int vipLevel;
		public string juntuan;
		public int secondsFromLastLogin;
		public int mainHeroTypeId;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SReviewFriendFormation msg);
	}
}

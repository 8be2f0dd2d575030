/*
 * Marshal record of one friend: name, roleId, level, online and new-message flags, zhanli, jjcRank
 * and similar values, plus a friend.msg.Troop list.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	public class Friend : Marshal
	{
		public int mainHeroTypeId;
		public int level;
		public string name;
		public long roleId;
		public bool isOnline;
		public bool hasNewMessage;
		public int secondsFromLastLogin;
		public int zhanli;
		public int vipLevel;
		public int jjcRank;
		public List<Troop> troops;
		public string juntuan;
		public int xiuLianLevel;
	}
}

using Share;

namespace chapter.msg
{
	/// <summary>
	/// Summary of a borrowable army, where isFriend tells friends apart from others.
	/// </summary>
	public class FriendArmy : Marshal{
		
		public long roleId; 
		public string name; 
		public int avatarId; 
		public int mainHeroTypeId; 
		public int level; 
		public int evolveLevel; 
		public int zhanli; 
		public bool isFriend; 
		public int xiuLianLevel;
		public bool online;
		// Set while the army is in practice and cannot be borrowed.
		public bool bXiuLianTime;
	}
}

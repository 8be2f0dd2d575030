/*
 * Marshal chat entry of content, sender, timestamp, mainHeroTypeId, level, vipLevel, roleId and
 * xiuLianLevel. WorldChannel 1 and JunTuanChannel 2 are defined here, but no field in this class
 * holds a channel.
 */
using Share;

namespace chat.msg
{
	public class Message : Marshal
	{
		public const int WorldChannel = 1 ; 
		public const int JunTuanChannel = 2 ; 
		public string content; 
		public string sender; 
		public int timestamp; 
		public int mainHeroTypeId; 
		public int level; 
		public int vipLevel; 
		public long roleId; 
		public int xiuLianLevel;
		
	}
}

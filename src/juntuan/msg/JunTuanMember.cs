/*
 * Marshal holder of a string name, a long roleId and eight ints, carried by SReviewApplyInfo,
 * SReviewJunTuanMember and SJoinJunTuanMember.
 */
using Share;

namespace juntuan.msg
{
    public class JunTuanMember : Marshal
    {
        /// <summary>
        /// Codes 0 to 3; nothing in this class restricts job to them.
        /// </summary>
        public const int TUANYUAN = 0;
        public const int JINGYING = 1;
        public const int FUTUANZHANG = 2;
        public const int TUANZHANG = 3;
        
        public string name;
        public long roleId;
        public int level;
        public int zhanli;
        public int mainHeroTypeId;
        public int mainHeroXiulian;
        public int lastLoginTime;
        public int job;
        public int xiuLianLevel;
        public int vipLevel;
        
        public JunTuanMember()
        {}
        
    }
}

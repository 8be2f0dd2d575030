/*
 * Marshal holder with a long roleId, three int fields, a string name and a bool dead.
 */
using Share;

namespace juntuan.msg
{
    public class JtzMember : Marshal
    {
        public long roleId;
        public int mainHeroTypeId;
        public int mainHeroXiulian;
        public int level;
        public string name;
        public bool dead;
        
        public JtzMember()
        {}
        
    }
}

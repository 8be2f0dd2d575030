/*
 * Marshal holder of two ints, level and exp, both zero by default.
 */
using Share;

namespace juntuan.msg
{
    public class JunTuanKeJi : Marshal
    {
        public int level;
        public int exp;
        
        public JunTuanKeJi()
        {}
        
    }
}

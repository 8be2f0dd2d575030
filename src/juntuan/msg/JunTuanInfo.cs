/*
 * Marshal summary with two strings, three ints and a long zhanli, carried by SGetJunTuanList and
 * SSearchJunTuan.
 */
using Share;

namespace juntuan.msg
{
    public class JunTuanInfo : Marshal
    {
        public string name;
        public string tuanZhangName;
        public int currentTuanYuan;
        public int maxTuanYuan;
        public long zhanli;
        public int rank;
        
        public JunTuanInfo()
        {}
        
    }
}

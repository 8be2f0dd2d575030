/*
 * Marshal holder with a string name and four ints, listed in the records field of
 * SGetJianSheRecord.
 */
using Share;

namespace juntuan.msg
{
    public class JunTuanJianSheRecord : Marshal
    {
        public string name;
        public int type;
        public int itemNum;
        public int oldLevel;
        public int newLevel;
        
        public JunTuanJianSheRecord()
        {}
        
    }
}

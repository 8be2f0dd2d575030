/*
 * Declares no fields, only the int constants End 10 and BAOMING 11 through TOP1 16, so an instance
 * carries no data.
 */
using Share;

namespace juntuan.msg
{
    public class JunTuanZhanPhase : Marshal
    {
        public const int End = 10;
        public const int BAOMING = 11;
        public const int TOP16 = 12;
        public const int TOP8 = 13;
        public const int TOP4 = 14;
        public const int TOP2 = 15;
        public const int TOP1 = 16;
        
        
        public JunTuanZhanPhase()
        {}
        
    }
}

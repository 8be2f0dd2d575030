/*
 * Marshal data holder with two ints, num and time, both zero by default.
 */
using Share;

namespace juntuan.msg
{
    public class FuliInfo : Marshal
    {
        public int num;
        public int time;
        
        public FuliInfo()
        {}
        
    }
}

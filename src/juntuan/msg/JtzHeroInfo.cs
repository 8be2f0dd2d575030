/*
 * Marshal data holder with a long id, four int fields and a float hpPercent.
 */
using Share;

namespace juntuan.msg
{
    public class JtzHeroInfo : Marshal
    {
        public long id;
        public int typeId;
        public int jinjie;
        public int xiulian;
        public int level;
        public float hpPercent;
        
        public JtzHeroInfo()
        {}
        
    }
}

/*
 * Carries a long roleId and a Dictionary from long to float in heroHps, the same types as the id
 * and hpPercent of JtzHeroInfo; handle calls handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SJtzHeroHpChanged : Net.Message
    {
        public static Handler handler = null;
        public long roleId;
        public Dictionary<long,float> heroHps;
        
        public SJtzHeroHpChanged()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJtzHeroHpChanged msg);
    }
}

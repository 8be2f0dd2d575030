/*
 * Carries int index and total plus a List of JunTuanInfo, mirroring the index field of
 * CGetJunTuanList; handle forwards the instance to handler when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetJunTuanList : Net.Message
    {
        public static Handler handler = null;
        public int index;
        public int total;
        public List<JunTuanInfo> juntuans;
        
        public SGetJunTuanList()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetJunTuanList msg);
    }
}

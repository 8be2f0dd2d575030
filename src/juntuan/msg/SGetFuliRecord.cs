/*
 * Carries a List of JunTuanFuliRecord; handle passes the whole message to handler when set, so the
 * receiver must cope with records being null if nothing assigned it.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetFuliRecord : Net.Message
    {
        public static Handler handler = null;
        public List<JunTuanFuliRecord> records;
        
        public SGetFuliRecord()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetFuliRecord msg);
    }
}

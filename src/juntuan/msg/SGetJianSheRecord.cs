/*
 * Wraps a List of JunTuanJianSheRecord in records; handle invokes handler when non-null, and the
 * handler receives this same instance, not a copy.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetJianSheRecord : Net.Message
    {
        public static Handler handler = null;
        public List<JunTuanJianSheRecord> records;
        
        public SGetJianSheRecord()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetJianSheRecord msg);
    }
}

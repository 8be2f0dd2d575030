/*
 * Carries a List of JtzRoleInfo in roleInfos; handle forwards to handler when assigned, and the
 * same list type appears as showRoleInfos in SGetJuntuanzhanInfo.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetJuntuanzhanRoleInfo : Net.Message
    {
        public static Handler handler = null;
        public List<JtzRoleInfo> roleInfos;
        
        public SGetJuntuanzhanRoleInfo()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetJuntuanzhanRoleInfo msg);
    }
}

/*
 * Carries a long roleId and a List of JtzHeroInfo, the same element type as JtzRoleInfo.heros;
 * handle forwards the instance to handler when non-null.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SJtzRoleFormationChanged : Net.Message
    {
        public static Handler handler = null;
        public long roleId;
        public List<JtzHeroInfo> heros;
        
        public SJtzRoleFormationChanged()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJtzRoleFormationChanged msg);
    }
}

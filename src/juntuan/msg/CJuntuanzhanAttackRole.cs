/*
 * Carries an int fenzuId and a long targetRoleId, both zero until set; handle is an empty
 * override, so nothing is dispatched to handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CJuntuanzhanAttackRole : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public long targetRoleId;
        
        public CJuntuanzhanAttackRole()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CJuntuanzhanAttackRole msg);
    }
}

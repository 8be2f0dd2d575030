/*
 * Carries an int fenzuId and two long role ids, winRoleId and loseRoleId, both zero until set;
 * handle calls the static handler when one is assigned.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class SJuntuanzhanRoleDie : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public long winRoleId;
        public long loseRoleId;
        
        public SJuntuanzhanRoleDie()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SJuntuanzhanRoleDie msg);
    }
}

/*
 * Bundles an int fenzuId with a formation.msg.Formation reference, which stays null unless
 * assigned; handle is empty and calls no handler.
 */
using Net;
using Share;

namespace juntuan.msg
{
    public class CJtzSetFormation : Net.Message
    {
        public static Handler handler = null;
        public int fenzuId;
        public formation.msg.Formation formation;
        
        public CJtzSetFormation()
            : base()
        {}
        
        public override void handle()
        {
        }

        public delegate void Handler(CJtzSetFormation msg);
    }
}

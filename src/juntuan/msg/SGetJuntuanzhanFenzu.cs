/*
 * Carries an int phase and a List of JuntuanzhanFenzu; phase is a bare int checked against nothing
 * here, and handle forwards to handler when non-null.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace juntuan.msg
{
    public class SGetJuntuanzhanFenzu : Net.Message
    {
        public static Handler handler = null;
        public int phase;
        public List<JuntuanzhanFenzu> fenzus;
        
        public SGetJuntuanzhanFenzu()
            : base()
        {}
        
        public override void handle()
        {
            if (handler != null)
                handler(this);
        }

        public delegate void Handler(SGetJuntuanzhanFenzu msg);
    }
}

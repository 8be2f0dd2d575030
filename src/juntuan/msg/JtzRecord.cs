/*
 * Marshal holder pairing an int strId with a List<string> args.
 */
using System.Collections.Generic;
using Share;

namespace juntuan.msg
{
    public class JtzRecord : Marshal
    {
        public int strId;
        public List<string> args;
        
        public JtzRecord()
        {}
        
    }
}

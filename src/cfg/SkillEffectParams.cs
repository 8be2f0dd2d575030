/*
 * One effect entry: an id and a length-prefixed list of int args, read in place from the stream of
 * an enclosing row such as SkillBuff.
 */
using System.Collections.Generic;

namespace cfg
{
    public class SkillEffectParams
    {
        public int id;
        public List<int> args;

        public SkillEffectParams(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.args = new List<int>();
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.args.Add(oc.UnmarshalInt32());
            }
        }
    }
}

using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Effect id with its integer arguments.
    /// </summary>
    public class SkillEffectParams
    {
        public int id;
        public List<int> args;

        public SkillEffectParams(Share.Octets oc)
        {
        }
    }
}

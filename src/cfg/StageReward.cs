/*
 * dropIds is count-prefixed Int32 pairs, and the key is read first because C# evaluates arguments
 * left to right. A key repeated within one block makes Dictionary.Add throw ArgumentException. A
 * StageRewardDesc list follows.
 */
using System.Collections.Generic;

namespace cfg
{
    public class StageReward
    {
        public Dictionary<int, int> dropIds;
        public List<StageRewardDesc> rewards;

        public StageReward(Share.Octets oc)
        {
            this.dropIds = new Dictionary<int, int>();
            int _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.dropIds.Add(oc.UnmarshalInt32(), oc.UnmarshalInt32());
            }
            this.rewards = new List<StageRewardDesc>();
            _n = oc.UnmarshalSize();
            for (int _i = 0; _i < _n; ++_i)
            {
                this.rewards.Add(new StageRewardDesc(oc));
            }
        }
    }
}

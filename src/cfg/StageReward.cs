using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Drop table and display list for a stage reward.
    /// </summary>
    public class StageReward
    {
        public Dictionary<int, int> dropIds;
        public List<StageRewardDesc> rewards;

        public StageReward(Share.Octets oc)
        {
        }
    }
}

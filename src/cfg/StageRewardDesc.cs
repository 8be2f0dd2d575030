/*
 * One reward: rewardType, rewardId and rewardCount, read as three Int32 values.
 */
namespace cfg
{
    public class StageRewardDesc
    {
        public int rewardType;
        public int rewardId;
        public int rewardCount;

        public StageRewardDesc(Share.Octets oc)
        {
            this.rewardType = oc.UnmarshalInt32();
            this.rewardId = oc.UnmarshalInt32();
            this.rewardCount = oc.UnmarshalInt32();
        }
    }
}

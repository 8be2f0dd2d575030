/*
 * One itemId and num pair, read as two Int32 values in that order.
 */
namespace cfg
{
    public class UpgradeSkillItem
    {
        public int itemId;
        public int num;

        public UpgradeSkillItem(Share.Octets oc)
        {
            this.itemId = oc.UnmarshalInt32();
            this.num = oc.UnmarshalInt32();
        }
    }
}

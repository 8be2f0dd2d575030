/*
 * One day's reward: dropType, itemId, itemNum, vipLevel and vipDouble, read as five Int32 values
 * in that order.
 */
namespace cfg
{
    public class SignInDayCfg
    {
        public int dropType;
        public int itemId;
        public int itemNum;
        public int vipLevel;
        public int vipDouble;

        public SignInDayCfg(Share.Octets oc)
        {
            this.dropType = oc.UnmarshalInt32();
            this.itemId = oc.UnmarshalInt32();
            this.itemNum = oc.UnmarshalInt32();
            this.vipLevel = oc.UnmarshalInt32();
            this.vipDouble = oc.UnmarshalInt32();
        }
    }
}

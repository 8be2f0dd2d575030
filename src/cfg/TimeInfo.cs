/*
 * An hour and minute plus a lastTime value, read as three Int32 values in that order.
 */
namespace cfg
{
    public class TimeInfo
    {
        public int hour;
        public int minute;
        public int lastTime;

        public TimeInfo(Share.Octets oc)
        {
            this.hour = oc.UnmarshalInt32();
            this.minute = oc.UnmarshalInt32();
            this.lastTime = oc.UnmarshalInt32();
        }
    }
}

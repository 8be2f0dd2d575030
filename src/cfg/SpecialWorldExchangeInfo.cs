/*
 * One wordId and num pair, read as two Int32 values from SpecialWordExchangeCfg's stream.
 */
namespace cfg
{
    public class SpecialWorldExchangeInfo
    {
        public int wordId;
        public int num;

        public SpecialWorldExchangeInfo(Share.Octets oc)
        {
            this.wordId = oc.UnmarshalInt32();
            this.num = oc.UnmarshalInt32();
        }
    }
}

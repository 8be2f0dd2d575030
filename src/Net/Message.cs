using Share;

namespace Net
{
    /// <summary>
    /// Base of the network messages: its public fields are its payload (Octets.marsh_1_6).
    /// </summary>
    public class Message : Marshal
    {
        private int _type;

        /// <summary>
        /// The id a constructor sets, else the one Protocol gives the class.
        /// </summary>
        public override int type
        {
            get { return _type != 0 ? _type : Protocol.GetTypeId(GetType()); }
            set { _type = value; }
        }

        /// <summary>
        /// Writes the payload to os and returns it.
        /// </summary>
        public virtual Octets marshal(Octets os)
        {
            os.marsh_1_6(this);
            return os;
        }

        /// <summary>
        /// Runs on the main thread once the message has arrived.
        /// </summary>
        public virtual void handle()
        {
        }
    }
}

namespace Share
{
    /// <summary>
    /// Base of the data classes that travel in Octets. type is a property, so marsh_1_6 never writes it.
    /// </summary>
    public class Marshal
    {
        public virtual int type { get; set; }
    }
}

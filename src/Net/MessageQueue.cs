using System.Collections.Concurrent;

namespace Net
{
    /// <summary>
    /// Queue that one thread fills and another empties.
    /// </summary>
    public class MessageQueue<T> : ConcurrentQueue<T>
    {
    }
}

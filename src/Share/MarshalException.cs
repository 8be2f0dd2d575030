using System;

namespace Share
{
    /// <summary>
    /// Thrown when bytes cannot be read as the expected data: too short, a bad size or an unknown table.
    /// </summary>
    public class MarshalException : Exception
    {
        public MarshalException(string message) : base(message)
        {
        }
    }
}

using System.Collections.Generic;
using Net;
using Share;

namespace online
{
	/// <summary>
	/// Process-wide message list; it is static and mutable, so every user sees the same contents.
	/// </summary>
	public sealed class AllMsgs
	{
		public static List<Message> All = new List<Message>();
	}
}

/*
 * Marshal record pairing a content string with a boolean named me.
 */
using Share;

namespace friend.msg
{
	public class Message : Marshal
	{
		public string content;
		public bool me;
	}
}

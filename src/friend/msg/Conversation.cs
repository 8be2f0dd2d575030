/*
 * Marshal record holding a list of Message entries; inside friend.msg, Message means
 * friend.msg.Message, not Net.Message.
 */
using System.Collections.Generic;
using Share;

namespace friend.msg
{
	public class Conversation : Marshal
	{
		public List<Message> content;
	}
}

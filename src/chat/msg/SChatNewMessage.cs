/*
 * Carries only a channelType. handle() forwards the message to the static handler when one is
 * assigned.
 */
namespace chat.msg
{
	public class SChatNewMessage : Net.Message
	{
		public int channelType; 

		public override void handle()
		{
			if(handler!=null)
			{
				handler(this);
			}
		}

		static public Handler handler = null;
		public delegate void Handler(SChatNewMessage msg);
	}
}

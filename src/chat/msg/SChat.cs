/*
 * Pairs a channelType with a chat.msg.Message entry. Net.Message is named in full so the base
 * class is not taken to be that local Message.
 */
namespace chat.msg
{
	public class SChat : Net.Message
	{
		public int channelType; 
		public Message message; 

		public override void handle()
		{
			if(handler!=null)
			{
				handler(this);
			}
		}

		static public Handler handler = null;
		public delegate void Handler(SChat msg);
	}
}

/*
 * Carries a channelType and the message text. The base class is written in full as Net.Message
 * because chat.msg defines its own Message, which the short name would otherwise resolve to.
 */
namespace chat.msg
{
	public class CSendChat : Net.Message
	{
		public int channelType; 
		public string message; 

		public override void handle()
		{
			if(handler!=null)
			{
				handler(this);
			}
		}

		static public Handler handler = null;
		public delegate void Handler(CSendChat msg);
	}
}

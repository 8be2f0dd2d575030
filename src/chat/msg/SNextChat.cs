/*
 * Carries one time value. handle() passes the message to the static handler if one is set.
 */
namespace chat.msg
{
	public class SNextChat : Net.Message
	{
		public int time;
		
		public override void handle()
		{
			if(handler!=null)
			{
				handler(this);
			}
		}

		static public Handler handler = null;
		public delegate void Handler(SNextChat msg);
	}
}

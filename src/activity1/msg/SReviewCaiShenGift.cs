/*
 * Carries a day number and its DropDetail. handle() passes the message to the static handler and
 * does nothing when no handler is assigned.
 */
using Net;
using packages.msg;

namespace activity1.msg
{
	public class SReviewCaiShenGift : Message
	{
		public int day; 
		public DropDetail dropDetail; 
		

		public override void handle() 
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SReviewCaiShenGift msg);
	}
}

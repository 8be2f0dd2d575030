/*
 * Carries one open flag. handle() hands the message to the static handler and does nothing when
 * that handler is null.
 */
using Net;

namespace activity1.msg
{
	public class SShopFoodHalfPrice : Message{

		public bool open;
		

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SShopFoodHalfPrice msg);
	}
}

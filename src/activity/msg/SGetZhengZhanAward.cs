/*
 * A fieldless message; handle calls the static handler with it when one is assigned.
 */
using Net;

namespace activity.msg
{
	public class SGetZhengZhanAward : Message{
		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SGetZhengZhanAward msg);
	}
}

/*
 * Message with no fields. handle() only invokes the static handler and does nothing if that
 * handler is null.
 */
using Net;

namespace arena.msg
{
	public class CBiwuTopRank : Message{

		public override void handle() {
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(CBiwuTopRank msg);
	}
}

/*
 * Carries an int id; handle() is empty, so it calls nothing.
 */
using Net;
using Share;

namespace shop.msg
{
	public class CBuyItem : Message
	{
		public delegate void Handler(CBuyItem msg);
		public static Handler handler = null;

		public int id;

		public CBuyItem()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

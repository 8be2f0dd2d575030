/*
 * Has no fields; handle() is empty, so it runs nothing.
 */
using Net;
using Share;

namespace welfare.msg
{
	public class CGetFestAward : Message
	{
		public delegate void Handler(CGetFestAward msg);
		public static Handler handler = null;

		public CGetFestAward()
			: base()
		{
		}

		public override void handle()
		{
		}	
	}
}

/*
 * Carries an int id and everydaySales, a List of ints; handle() passes the message to the static
 * handler when one is assigned.
 */
using Net;
using Share;
using System.Collections.Generic;

namespace welfare.msg
{
	public class SGetEverydaySale : Message
	{
		public delegate void Handler(SGetEverydaySale msg);
		public static Handler handler = null;

		public int id;

		public List<int> everydaySales;

		public SGetEverydaySale()
			: base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}	
	}
}

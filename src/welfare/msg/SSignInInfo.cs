/*
 * Carries month, day and buqianNum as ints, plus days as a List of bool; handle() forwards the
 * message to the static handler when one is assigned.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace welfare.msg
{
	public class SSignInInfo : Message
	{
		public delegate void Handler(SSignInInfo msg);
		public static Handler handler = null;

		public int month;

		public int day;

		public int buqianNum;


		public List<bool> days;

		public SSignInInfo()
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

/*
 * Carries status, curTotalSecond, remainDay and Redbeg entries keyed by int. The constructor sets
 * the type code, and handle() passes the message to the static handler if one is assigned.
 */
using System.Collections.Generic;
using Net;

namespace activity1.msg
{
	public class SRedbeg : Message
	{
		public const int ACTIVITY_close = 0;
		public const int ACTIVITY_started = 1;
		public const int ACTIVITY_award = 2;
		public const int ACTIVITY_onshow = 3;
		
		/// <summary>
		/// Nothing in this class checks status against the ACTIVITY_ constants (0 to 3), so a
		/// handler has to compare them itself.
		/// </summary>
		public int status; 
		public int curTotalSecond; 
		public int remainDay; 
		public Dictionary<int, Redbeg> redbegs; 
		
		public SRedbeg() 
		{
			type = 25132;
		}	

		public override void handle() 
		{
			if(handler != null)
			{
				handler(this);
			}
		}
		
		static public Handler handler = null;
		public delegate void Handler(SRedbeg msg);
	}
}

/*
 * Carries progress as a Dictionary from int keys to int values; handle() forwards the message to
 * the static handler when set.
 */
using Net;
using Share;
using System.Collections.Generic;

namespace scenario.msg
{
	public class SScenarioProgress : Message
	{
		public delegate void Handler(SScenarioProgress msg);
		public static Handler handler = null;

		public Dictionary<int, int> progress;

		public SScenarioProgress()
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

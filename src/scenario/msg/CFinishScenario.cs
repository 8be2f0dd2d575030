/*
 * Carries an int scenarioId; handle() is empty, so calling it has no effect.
 */
using Net;
using Share;

namespace scenario.msg
{
	public class CFinishScenario : Message
	{
		public delegate void Handler(CFinishScenario msg);
		public static Handler handler = null;

		public int scenarioId;

		public CFinishScenario()
			: base()
		{
		}

		public override void handle()
		{		
		}
	}
}

/*
 * Message delivering one Formation record through the FormationMarshal alias; handle forwards it
 * to the static handler if one is set.
 */
using Share;

namespace formation.msg
{
	using FormationMarshal = formation.msg.Formation;

	public class SFormation : Net.Message
	{
		public static Handler handler;
		public FormationMarshal formation;

		public override void handle ()
		{
			if (handler != null)
				handler (this);
		}

		public delegate void Handler(SFormation msg);
	}
}

/*
 * Bundles avatarId, military rank id, exp and award flag, a list of MonarchSkill, skillExp,
 * skillResetNum and defenseTowerLevel; handle() hands it to the static handler when set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace monarch.msg
{
	public class SMonarchInfo : Message
	{
		public int avatarId;
		public int militaryRankId;
		public int militaryRankExp;
		public bool militaryRankAward;
		public List<MonarchSkill> skills;
		public int skillExp;
		public int skillResetNum;
		public int defenseTowerLevel;

		public delegate void Handler(SMonarchInfo msg);

		/// <summary>
		/// There is one handler per message type, shared by all instances, so assigning it replaces
		/// any earlier handler.
		/// </summary>
		public static Handler handler=null;

		public SMonarchInfo() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

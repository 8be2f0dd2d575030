/*
 * Carries skillId, skillCategory, skillIds (a list of MonarchSkill objects) and getExp; handle()
 * forwards the message to the static handler if one is set.
 */
using System.Collections.Generic;
using Net;
using Share;

namespace monarch.msg
{
	public class SSkillReset : Message
	{
		public int skillId;
		public int skillCategory;
		public List<MonarchSkill> skillIds;
		public int getExp;

		public delegate void Handler(SSkillReset msg);

		public static Handler handler=null;

		public SSkillReset() : base()
		{
		}

		public override void handle()
		{
			if (handler != null)
				handler(this);
		}
	}
}

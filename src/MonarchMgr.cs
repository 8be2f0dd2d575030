using System.Collections.Generic;
using monarch.msg;

/// <summary>
/// The ruler's state (SMonarchInfo) kept up to date for RoleInfoPanel2; a skill reset shows its
/// choices in RoleSkillReset.
/// </summary>
public class MonarchMgr : Singleton<MonarchMgr>
{
	public SMonarchInfo Info = new SMonarchInfo { skills = new List<MonarchSkill>() };

	public Utils.VoidDelegate onSkillExpChanged, onMilitaryRankChanged;

	public void Init()
	{
		SMonarchInfo.handler = msg => Info = msg;
		SAddSkill.handler = msg => Info.skills.Add(msg.newSkill);
		SOnSkillExpChange.handler = msg => { Info.skillExp = msg.totalExp; Raise(onSkillExpChanged); };
		SChangeMilitary.handler = msg => { Info.militaryRankId = msg.militaryId; Info.militaryRankExp = msg.militaryExp; Raise(onMilitaryRankChanged); };
		SSkillReset.handler = OnSSkillReset;
	}

	public MonarchSkill GetSkill(int skillId)
	{
		return Info.skills.Find(s => s.skillId == skillId);
	}

	private void OnSSkillReset(SSkillReset msg)
	{
		ViewManager.Ins.ShowView<RoleSkillReset>(View.LAYER_UP_DIALOG, msg);
	}

	private static void Raise(Utils.VoidDelegate e)
	{
		if (e != null)
			e();
	}
}

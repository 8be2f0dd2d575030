using System.Collections.Generic;
using emperor.msg;
using monarch.msg;

/// <summary>
/// The ruler's state (SMonarchInfo) kept up to date for RoleInfoPanel2; a skill reset shows its
/// choices in RoleSkillReset.
/// </summary>
public class MonarchMgr : Singleton<MonarchMgr>
{
	public SMonarchInfo Info = new SMonarchInfo { skills = new List<MonarchSkill>() };

	/// <summary>
	/// The role's name, as the login (SLoginRole) gave it.
	/// </summary>
	public string RoleName;

	/// <summary>
	/// The avatars the ruler may take (SChangeAvatar, SUnlockHeroAvatar).
	/// </summary>
	public List<int> UnlockedAvatars = new List<int>();

	/// <summary>
	/// The role's level (SEmperorInfo, SEmperorUpdateExp); 0 before the first.
	/// </summary>
	public int Level;

	/// <summary>
	/// The role's money (SEmperorInfo, SEmperorUpdateMoney); 0 before the first.
	/// </summary>
	public long Money;

	public Utils.VoidDelegate onSkillExpChanged, onMilitaryRankChanged;

	public SSkillUse.Handler onSkillUse;

	public SSkillUpgrade.Handler onSkillUpgrade;

	public SSkillChoose.Handler onSkillChoose;

	public void Init()
	{
		SMonarchInfo.handler = msg => Info = msg;
		SAddSkill.handler = msg => Info.skills.Add(msg.newSkill);
		SOnSkillExpChange.handler = msg => { Info.skillExp = msg.totalExp; Raise(onSkillExpChanged); };
		SChangeMilitary.handler = msg => { Info.militaryRankId = msg.militaryId; Info.militaryRankExp = msg.militaryExp; Raise(onMilitaryRankChanged); };
		SSkillReset.handler = OnSSkillReset;
		SChangeAvatar.handler = msg => UnlockedAvatars = msg.allAvatarUnlock;
		SUnlockHeroAvatar.handler = msg => UnlockedAvatars.Add(msg.avatarId);
		SSkillUse.handler = OnSSkillUse;
		SSkillUpgrade.handler = OnSSkillUpgrade;
		SSkillChoose.handler = OnSSkillChoose;
		SEmperorInfo.handler += msg => { Level = msg.info.level; Money = msg.info.money; };
		SEmperorUpdateExp.handler = msg => Level = msg.level;
		SEmperorUpdateMoney.handler = msg => Money = msg.money;
	}

	public MonarchSkill GetSkill(int skillId)
	{
		return Info.skills.Find(s => s.skillId == skillId);
	}

	private void OnSSkillReset(SSkillReset msg)
	{
		ViewManager.Ins.ShowView<RoleSkillReset>(View.LAYER_UP_DIALOG, msg);
	}

	private void OnSSkillUse(SSkillUse msg)
	{
		MonarchSkill skill = GetSkill(msg.skillId);
		if (skill != null)
			skill.CD_remainTime = msg.remainTime;
		if (msg.haveAward)
			ViewManager.Ins.ShowView<RewardTip>(View.LAYER_ALERT, msg.detail);
		if (onSkillUse != null)
			onSkillUse(msg);
	}

	private void OnSSkillUpgrade(SSkillUpgrade msg)
	{
		MonarchSkill skill = GetSkill(msg.oldSkillId);
		if (skill != null)
		{
			skill.skillId = msg.skillId;
			skill.CD_remainTime = msg.remainTime;
		}
		if (onSkillUpgrade != null)
			onSkillUpgrade(msg);
	}

	private void OnSSkillChoose(SSkillChoose msg)
	{
		int i = Info.skills.FindIndex(s => s.skillId == msg.oldSkillId);
		if (i >= 0)
			Info.skills[i] = msg.newSkill;
		if (onSkillChoose != null)
			onSkillChoose(msg);
	}

	private static void Raise(Utils.VoidDelegate e)
	{
		if (e != null)
			e();
	}
}

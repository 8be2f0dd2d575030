using cfg;

/// <summary>
/// What the role panels show of a monarch skill, from the row of its id in the table of its
/// category (MonarchSkillCategory): name, level, description, the exp its upgrade takes and the
/// id of its next level.
/// </summary>
public class MonarchSkillRow
{
	public string name;

	public int level;

	public string desc;

	public int needExp;

	public int nextSkillId;

	/// <summary>
	/// null for a category or an id that the tables have no row of.
	/// </summary>
	public static MonarchSkillRow Get(int category, int skillId)
	{
		if (category == MonarchSkillCategory.ActivitySkillNotFight)
		{
			MonarchActivitySkillNotFightCfg c = MonarchActivitySkillNotFightCfg.Get(skillId);
			if (c != null)
				return new MonarchSkillRow { name = c.name, level = c.level, desc = c.desc, needExp = c.needExp, nextSkillId = c.nextSkillId };
		}
		else if (category == MonarchSkillCategory.PassivitySkillNotFight)
		{
			MonarchPassivitySkillNotFightCfg c = MonarchPassivitySkillNotFightCfg.Get(skillId);
			if (c != null)
				return new MonarchSkillRow { name = c.name, level = c.level, desc = c.desc, needExp = c.needExp, nextSkillId = c.nextSkillId };
		}
		return null;
	}
}


using UnityEngine;

public enum SkillType
{
}

/// <summary>
/// The stage of a skill a sound belongs to.
/// </summary>
public enum SkillOperateType
{
    PreEffect1,
    PreEffect2,
    Effect,
    Effect1,
    Effect2,
}

/// <summary>
/// Battle sounds of skills; the game has no sound yet, so these play nothing.
/// </summary>
public class BattleSoundMgr : Singleton<BattleSoundMgr>
{
    public void StopSound(int soundInstanceId) { }

    public void PlaySoundEffect(string path)
    {
    }

    public void PlayOneShotUI(SkillType type)
    {
    }

    public void PlayOneShot(SkillType type, SkillOperateType operate)
    {
    }

    public void PlayOnBodyPart(SkillType type, SkillOperateType operate, GameObject go)
    {
    }

    public void PlayOneShotOnBodyPart(SkillType type, SkillOperateType operate, GameObject go)
    {
    }
}

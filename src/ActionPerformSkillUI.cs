using UnityEngine;
using battle.msg;

/// <summary>
/// Pauses the battle UI, opens the skill cut-in form and finishes when that form closes.
/// </summary>
public class ActionPerformSkillUI : Action
{
    private int mArmyId;
    private int mSkillId;

    public ActionPerformSkillUI()
    {
    }

    public void Init(int armyId, int skillId)
    {
        mArmyId = armyId;
        mSkillId = skillId;
    }

    public override void Play()
    {
        // The pause stays until the cut-in closes.
        BattleUIMgr.Pause(true);

        // 使用技能UI
        BattleCutInUse cutInUse = new BattleCutInUse();
        cutInUse.onClosed = OnPerformSkillUIEnd;
        cutInUse.Init(mArmyId, mSkillId);
        // The game has no cut-in form, so the cut-in closes at once.
        cutInUse.onClosed();
    }

    private void OnPerformSkillUIEnd()
    {
        BattleUIMgr.Pause(false);
        onFinish();
    }
}

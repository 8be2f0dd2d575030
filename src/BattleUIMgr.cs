using UnityEngine;

/// <summary>
/// The battle UI's hold on the fight: while a skill cut-in shows, the armies and actions wait.
/// </summary>
public static class BattleUIMgr
{
    public static void Pause(bool pause)
    {
        ArmyMgr.Instance.Pause(pause);
    }
}

/// <summary>
/// What a skill cut-in shows; onClosed runs when it closes.
/// </summary>
public class BattleCutInUse
{
    public Utils.VoidDelegate onClosed;
    public int armyId;
    public int skillId;

    public void Init(int armyId, int skillId)
    {
        this.armyId = armyId;
        this.skillId = skillId;
    }
}

/// <summary>
/// Server distances are this many times the scene's.
/// </summary>
public static class BattleSpace
{
    public const float rate = 100f;
}

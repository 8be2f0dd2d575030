/*
 * Creates one backup army for the given side from hero data through ArmyMgr and finishes at once,
 * so a parent serial moves straight on.
 */
using UnityEngine;

public class ActionAddBackup : Action
{
    private bool mIsAttacker;
    private battle.msg.Hero mHero;

    public ActionAddBackup()
    {
    }

    public void Init(bool isAttacker, battle.msg.Hero hero)
    {
        mIsAttacker = isAttacker;
        mHero = hero;
    }

    public override void Play()
    {
        ArmyMgr.Instance.CreateBackupArmy(mIsAttacker, mHero);
        onFinish();
    }

    private void OnCreateBackupArmyEnd()
    {
    }
}

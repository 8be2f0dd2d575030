/*
 * Sends the battle result through ArmyMgr.FightEnd on Play, then calls onFinish on the first
 * Update more than one second later.
 */
using UnityEngine;

public class ActionFightEnd : Action
{
    private float mCurTime;
    private const float DELAY = 1f;

    public ActionFightEnd()
    {
    }

    public override void Play()
    {
        ArmyMgr.Instance.FightEnd();
        mCurTime = Time.time;
    }

    public override void Update()
    {
        if (Time.time > mCurTime + DELAY)
        {
            onFinish();
        }
    }
}

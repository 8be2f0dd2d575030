/*
 * Replaces an army's speed with the report value, where hp and shiqi take deltas instead, and
 * finishes at once.
 */
using UnityEngine;

public class ActionSpeedChanged : Action
{
    private int mId;
    private float mSpeed;

    public ActionSpeedChanged()
    {
    }

    public void Init(int id, float speed)
    {
        mId = id;
        mSpeed = speed;
    }

    public override void Play()
    {
        Army army = ArmyMgr.Instance.GetArmy(mId);
        if (army != null)
        {
            army.speed = mSpeed;
        }

        onFinish();
    }
}

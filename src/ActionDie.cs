/*
 * Removes a dead army from ArmyMgr and finishes once its explosion ends, or at once if the army is
 * already gone.
 */
using UnityEngine;

public class ActionDie : Action
{
    private int mId;

    public ActionDie()
    {
    }

    public void Init(int id)
    {
        mId = id;
    }

    public override void Play()
    {
        Army army = ArmyMgr.Instance.GetArmy(mId);
        if (army != null)
        {
            ArmyMgr.Instance.SelectedArmy = null;
            ArmyMgr.Instance.RemoveArmy(mId);
            // The handler must be set before Explode, because Army.Explode calls it right away.
            army.onExplodeEnd = OnArmyDieEnd;
            army.Explode();
        }
        else
        {
            onFinish();
        }
    }

    private void OnArmyDieEnd()
    {
        onFinish();
    }
}

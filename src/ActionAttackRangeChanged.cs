/*
 * Sets an army's attack range from a report value and finishes at once; an id with no army is
 * skipped.
 */
using UnityEngine;

public class ActionAttackRangeChanged : Action
{
    private int mId;
    private float mAttackRange;

    public ActionAttackRangeChanged()
    {
    }

    public void Init(int id, float attackRange)
    {
        mId = id;
        // Army.Instantiate divides the starting range by BattleSpace.rate in the same way, so both
        // values are in the same units.
        mAttackRange = attackRange / BattleSpace.rate;
    }

    public override void Play()
    {
        Army army = ArmyMgr.Instance.GetArmy(mId);
        if (army != null)
        {
            army.SetAttackRange(mAttackRange);
        }
        onFinish();
    }
}

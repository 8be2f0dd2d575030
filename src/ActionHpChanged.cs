/*
 * Adds an hp delta to an army and finishes at once; a missing army is skipped.
 */
using UnityEngine;

public class ActionHpChanged : Action
{
    private int mId;
    private int mHpChanged;
    private int mRealHpChanged;
    private bool mIsMain;

    public ActionHpChanged()
    {
    }

    public void Init(int id, int hpChanged, int realHpChanged, bool isMain)
    {
        mId = id;
        mHpChanged = hpChanged;
        mRealHpChanged = realHpChanged;
        mIsMain = isMain;
    }

    public override void Play()
    {
        Army army = ArmyMgr.Instance.GetArmy(mId);
        if (army != null)
        {
            // Only the applied delta is used and nothing clamps it, so hp 5 with a delta of -8
            // becomes -3.
            army.hp = army.hp + mHpChanged;
        }
        onFinish();
    }
}

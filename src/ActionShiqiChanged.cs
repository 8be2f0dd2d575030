/*
 * Adds a shiqi delta to an army and finishes at once, e.g. 40 plus -15 gives 25; a missing army is
 * skipped.
 */
using UnityEngine;

public class ActionShiqiChanged : Action
{
    private int mId;
    private int mShiqi;

    public ActionShiqiChanged()
    {
    }

    public void Init(int id, int shiqi)
    {
        mId = id;
        mShiqi = shiqi;
    }

    public override void Play()
    {
        Army army = ArmyMgr.Instance.GetArmy(mId);
        if (army != null)
        {
            army.shiqi = army.shiqi+ mShiqi;
        }

        onFinish();
    }
}

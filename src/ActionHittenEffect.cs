/*
 * Plays the hit reaction on an army, using the army's own up vector as the hit direction, and
 * finishes at once; a missing army is skipped.
 */
using UnityEngine;

public class ActionHittenEffect : Action
{
    private bool mExplode;
    private bool mVibrate;
    private int mId;

    public ActionHittenEffect()
    {
    }

    public void Init(int id, bool explode, bool vibrate)
    {
        mId = id;
        mExplode = explode;
        mVibrate = vibrate;
    }

    public override void Play()
    {
        Army army = ArmyMgr.Instance.GetArmy(mId);
        if (army != null)
        {
            army.IsAttacked(army.transform.up);
        }
        onFinish();
    }
}

/*
 * Removes one status from an army through StatusEffectMgr, which also ends that status's effects,
 * and finishes at once.
 */
using UnityEngine;

public class ActionRemoveEffectStatus : Action
{
    private int mId;
    private int mStatusId;

    public ActionRemoveEffectStatus()
    {
    }

    public void Init(int id, int statusId)
    {
        mId = id;
        mStatusId = statusId;
    }

    public override void Play()
    {
        StatusEffectMgr.Instance.Remove(mId, mStatusId);
        onFinish();
    }
}

/*
 * Starts a status effect for an army and registers it with StatusEffectMgr under the army and
 * status ids; the action finishes only when that effect ends.
 */
using UnityEngine;

public class ActionAddEffectStatus : Action
{
    private int mId;
    private int mStatusId;
    private bool mIsMain;

    public ActionAddEffectStatus()
    {
    }

    public void Init(int id, int statusId, bool isMain)
    {
        mId = id;
        mStatusId = statusId;
        mIsMain = isMain;
    }

    public override void Play()
    {
        ActionEffect effect = new ActionEffect();
        effect.onFinish = OnEffectFinish;
        // With a null node the effect sits under the ArmyMgr object and gets no tick, so it ends
        // through StatusEffectMgr.Remove; isMain goes in as the loop flag.
        effect.Init(null, ConfigMgr.getString(mStatusId, "StatusEffectCfg", "resource"), mIsMain, -1, 2);
        StatusEffectMgr.Instance.Add(effect, mId, mStatusId);
        effect.Play();
    }

    private void OnEffectFinish()
    {
        onFinish();
    }
}

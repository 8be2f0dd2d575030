/*
 * Applies a tower skill's results at once and holds its serial for about 0.3 s. Play queues an
 * empty parallel, and an empty parallel finishes as soon as it plays. Its handler stamps the time
 * and calls performEffect, which plays effects directly and writes hp straight onto the armies;
 * none of this goes through the serial. Update then lets the empty serial finish on the first
 * Update more than 0.3 s later.
 */
using battle.msg;
using UnityEngine;

public class ActionPerformTowerSkill : ActionSerial
{
    private PerformTowerSkill mPerformSkill;
    private bool mPerformingSkill;
    private bool mPlayedSkillStartSound;

    private float mCurTime;
    private const float DELAY = 1.1f;
    private bool mDelayPerformResult;
    private bool mDelayEnded;
    private bool mResultEnded;
    private float mResultDelay;

    public void Init(PerformTowerSkill performSkill)
    {
        mPerformSkill = performSkill;
    }

    public override void Play()
    {
        ActionParallel actionParallel = new ActionParallel();
        // With no children the parallel finishes inside its own Play, so OnPerformTowerSkillEnd
        // runs during base.Play below.
        actionParallel.WaitAll = true;
        actionParallel.onFinish += OnPerformTowerSkillEnd;
        Add(actionParallel);

        base.Play();
    }

    private void OnPerformTowerSkillEnd()
    {
        mResultEnded = true;
        mResultDelay = Time.time;

        performEffect();
    }

    public override void Update()
    {
        // The delay branch only sets flags here; it never holds back the serial.
        if (mPerformingSkill == false)
        {
            if (!mPlayedSkillStartSound)
            {
                mPlayedSkillStartSound = true;
            }

            if (Time.time - mCurTime >= DELAY)
            {
                mPerformingSkill = true;
                mDelayEnded = true;
            }
        }

        if (mResultEnded)
        {
            if (Time.time - mResultDelay > 0.3f)
            {
                base.Update();
            }
        }
        else
        {
            base.Update();
        }
    }

    private void performEffect()
    {
        for (int i = 0; i < mPerformSkill.list.Count; ++i)
        {
            PerformTowerResult performResult = mPerformSkill.list [i];
            for (int j = 0; j < performResult.armyIds.Count; ++j)
            {
                int armyId = performResult.armyIds [j];
                Army army = ArmyMgr.Instance.GetArmy(armyId);
                if (army != null)
                {
                    if (performResult.effect1)
                    {   // 特效1
                        ActionEffect performSkillEffect = new ActionEffect();
                        // The max time of -1 means the effect ends when its renderers finish or
                        // when status skillId + 1000 is removed; the serial does not wait for it.
                        performSkillEffect.Init(army.gameObject, ConfigMgr.getString(mPerformSkill.skillId, "TowerSkillCfg", "Effectresource1"), false, -1, -1);
                        StatusEffectMgr.Instance.Add(performSkillEffect, armyId, mPerformSkill.skillId + 1000);
                        performSkillEffect.Play();
                    }

                    if (performResult.effect2)
                    {   // 特效2
                        ActionEffect performSkillEffect = new ActionEffect();
                        performSkillEffect.Init(army.gameObject, ConfigMgr.getString(mPerformSkill.skillId, "TowerSkillCfg", "Effectresource2"), false, -1, -1);
                        StatusEffectMgr.Instance.Add(performSkillEffect, armyId, mPerformSkill.skillId + 1000);
                        performSkillEffect.Play();
                    }

                    if (performResult.useEffect)
                    {
                        // The status is recorded without an effect only when both resource entries
                        // read "0".
                        if (ConfigMgr.getString(mPerformSkill.skillId, "TowerSkillCfg", "Effectresource1") == "0" &&
                            ConfigMgr.getString(mPerformSkill.skillId, "TowerSkillCfg", "Effectresource2") == "0")
                        {
                            StatusEffectMgr.Instance.Add(armyId, mPerformSkill.skillId + 1000);
                        }
                    }

                    if (performResult.changeHp != 0)
                    {
                        int addHp = performResult.addHp;
                        // hp changes at once, with no action and no clamp.
                        army.hp += performResult.addHp;
                    }
                }
            }
        }
    }
}

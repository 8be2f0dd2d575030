/*
 * Plays an emperor skill in two stages inside one serial. Play queues a parallel holding the skill
 * cut-in. Update plays the start sound once. When DELAY seconds have passed since mCurTime and the
 * cut-in has ended, performSkillResult queues a second parallel of per-target effects, hp and
 * shiqi changes, status changes and backups. After that parallel ends, Update holds the serial
 * back for 0.3 s before letting it finish.
 */
using UnityEngine;
using effect;
using battle.msg;
using System.Collections.Generic;

public class ActionPerformEmperorSkill : ActionSerial
{
    private PerformEmperorSkill mPerformSkill;
    private cfg.SkillCfg mActiveSkillCfg;
    /// <summary>
    /// Becomes true once the delay has passed; after that Update stops checking the delay.
    /// </summary>
    private bool mPerformingSkill;
    private bool mPlayedSkillStartSound;

    private float mCurTime;
    private const float DELAY = 1.1f;
    private bool mDelayPerformResult;
    private bool mPerformEnded;
    /// <summary>
    /// mDelayEnded and mPerformEnded are the two conditions; whichever becomes true second calls
    /// performSkillResult, so it runs once.
    /// </summary>
    private bool mDelayEnded;
    private bool mResultEnded;
    /// <summary>
    /// Time at which the result parallel finished.
    /// </summary>
    private float mResultDelay;

    public ActionPerformEmperorSkill()
    {
    }

    public void Init(PerformEmperorSkill performSkill)
    {
        mPerformSkill = performSkill;
    }

    public override void Play()
    {
        mActiveSkillCfg = cfg.MainHeroSkillCfg.Get(mPerformSkill.skillId);
        ActionParallel actionParallel = new ActionParallel();
        // With WaitAll false the parallel finishes as soon as its first child does.
        actionParallel.WaitAll = false;

        ActionPerformSkillUI actionPerformSkillUI = new ActionPerformSkillUI();
        // This is assigned before Add because Add appends the parallel's own handler with +=;
        // assigning afterwards would drop it.
        actionPerformSkillUI.onFinish = effectFinish;
        actionPerformSkillUI.Init(mPerformSkill.armyId, mPerformSkill.skillId);
        actionParallel.Add(actionPerformSkillUI);
        Add(actionParallel);

        // The cut-in closes inside its own Play, so mPerformEnded is already true when this
        // returns, and the delay is the only thing left to wait for.
        base.Play();
    }

    private void effectFinish()
    {
        mPerformEnded = true;
        if (mDelayEnded)
        {
            performSkillResult();
        }
    }

    private void OnPreEffect1Finish()
    {
    }

    private void OnPreEffect2Finish()
    {
    }

    public override void Update()
    {
        if (mPerformingSkill == false)
        {
            if (!mPlayedSkillStartSound)
            {
                // The skill config flag is cast to SkillType to choose the sound.
                BattleSoundMgr.Instance.PlayOneShotUI((SkillType)mActiveSkillCfg.flag);
                mPlayedSkillStartSound = true;
            }

            // Example: with mCurTime at 3.0, the delay ends on the first Update at or after t=4.1.
            if (Time.time - mCurTime >= DELAY)
            {
                mPerformingSkill = true;
                mDelayEnded = true;

                // The result parallel is added here, before base.Update below, because a playing
                // serial with no children finishes on Update.
                if (mPerformEnded)
                {
                    performSkillResult();
                }
            }
        }

        // Example: results end at t=12.0, so base.Update, and with it the serial's finish, resumes
        // on the first Update after t=12.3.
        if (mResultEnded && mPerformEnded)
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

    private void performSkillResult()
    {
        ActionParallel actionParallel = new ActionParallel();

        // effect1 and effect2 play once per army even if the army appears in several targets;
        // useEffect and the value changes apply to every entry.
        HashSet<Army> effectedArmys = new HashSet<Army>();
        for (int i = 0; i < mPerformSkill.targets.Count; ++i)
        {
            PerformResult performResult = mPerformSkill.targets[i];

            Army army = ArmyMgr.Instance.GetArmy(performResult.id);
            if (army != null)
            {
                if (!effectedArmys.Contains(army))
                {
                    effectedArmys.Add(army);

                    if (performResult.effect1)
                    {
                        ActionEffect performSkillEffect = new ActionEffect();
                        performSkillEffect.Init(army.gameObject, ConfigMgr.getString(mPerformSkill.skillId, "ActiveSkillCfg", "effectresource1"), false, -1, mPerformSkill.finishTime);
                        // The sound plays when the effect has been loaded and placed, not when it
                        // is queued.
                        performSkillEffect.onStart += () =>
                        {
                            BattleSoundMgr.Instance.PlayOneShot((SkillType)mActiveSkillCfg.flag, SkillOperateType.Effect1);
                        };
                        actionParallel.Add(performSkillEffect);
                    }

                    if (performResult.effect2)
                    {
                        ActionEffect performSkillEffect = new ActionEffect();
                        performSkillEffect.Init(army.gameObject, ConfigMgr.getString(mPerformSkill.skillId, "ActiveSkillCfg", "effectresource2"), false, -1, mPerformSkill.finishTime);
                        performSkillEffect.onStart += () =>
                        {
                            BattleSoundMgr.Instance.PlayOneShot((SkillType)mActiveSkillCfg.flag, SkillOperateType.Effect2);
                        };
                        actionParallel.Add(performSkillEffect);
                    }
                }

                if (performResult.useEffect)
                {
                    ActionEffect performSkillEffect = new ActionEffect();
                    performSkillEffect.Init(army.gameObject, ConfigMgr.getString(mPerformSkill.skillId, "ActiveSkillCfg", "skilleffectid", false) + ".prefab", false, -1, mPerformSkill.finishTime);
                    performSkillEffect.onStart += () =>
                    {
                        BattleSoundMgr.Instance.PlayOneShot((SkillType)mActiveSkillCfg.flag, SkillOperateType.Effect);
                    };
                    // With attach set to "1", status skillId + 1000 is also recorded for the army,
                    // e.g. skill 25 records 1025, with no effect linked to it.
                    if (ConfigMgr.getString(mPerformSkill.skillId, "ActiveSkillCfg", "attach") == "1")
                    {
                        StatusEffectMgr.Instance.Add(performResult.id, mPerformSkill.skillId + 1000);
                    }
                    actionParallel.Add(performSkillEffect);
                }

                if (performResult.realHpChange != 0)
                {
                    // addHp is the applied delta and realHpChange the real change; only non-zero
                    // changes make an action.
                    int addHp = performResult.hpChange;
                    ActionHpChanged hpChanged = new ActionHpChanged();
                    hpChanged.Init(performResult.id, addHp, performResult.realHpChange, false);
                    actionParallel.Add(hpChanged);
                }if (performResult.changeShiqi != 0)
                {
                    ActionShiqiChanged shiqiChanged = new ActionShiqiChanged();
                    shiqiChanged.Init(performResult.id, performResult.shiqi);
                    actionParallel.Add(shiqiChanged);
                }
            }
        }

        // Status removals join the same parallel, so they start together with the effects, in no
        // fixed order.
        for (int j = 0; j < mPerformSkill.delStatus.Count; ++j)
        {
            DelStatus delStatus = mPerformSkill.delStatus[j];
            ActionRemoveEffectStatus removeEffectStatus = new ActionRemoveEffectStatus();
            removeEffectStatus.Init(delStatus.armyId, delStatus.statusId);
            actionParallel.Add(removeEffectStatus);
        }

        for (int j = 0; j < mPerformSkill.addStatus.Count; ++j)
        {
            AddStatus addStatus = mPerformSkill.addStatus[j];
            ActionAddEffectStatus addEffectStatus = new ActionAddEffectStatus();
            addEffectStatus.Init(addStatus.armyId, addStatus.statusId, false);
            actionParallel.Add(addEffectStatus);
        }

        // Backup entries whose hero id is 0 are skipped.
        for (int j = 0; j < mPerformSkill.backup.Count; ++j)
        {
            BackupData backupData = mPerformSkill.backup[j];
            if (backupData.army.hero.id != 0)
            {
                ActionAddBackup actionAddBackup = new ActionAddBackup();
                actionAddBackup.Init(backupData.attacker, backupData.army.hero);
                actionParallel.Add(actionAddBackup);
            }
        }

        // The parallel keeps the default WaitAll of true, so OnPerformSkillEnd runs once every
        // child has finished; with no children that happens as soon as it plays.
        actionParallel.onFinish += OnPerformSkillEnd;
        Add(actionParallel);
    }

    private void OnPerformSkillEnd()
    {
        mResultEnded = true;
        mResultDelay = Time.time;
    }
}

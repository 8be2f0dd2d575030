/*
 * Plays a hero skill in two stages inside one serial. Play queues a parallel holding optional
 * pre-effect sounds and the skill cut-in. Update plays the start sound once. When DELAY seconds
 * have passed since mCurTime and the cut-in has ended, performSkillResult queues a second parallel
 * of effects, hp or shiqi changes, status changes and backups. The effect sounds play on each
 * target army's body. After that parallel ends, the serial may finish only 0.3 s later.
 */
using UnityEngine;
using effect;
using battle.msg;
using System.Collections.Generic;

public class ActionPerformSkill : ActionSerial
{
    private PerformSkill mPerformSkill;
    private cfg.SkillCfg mActiveSkillCfg;
    /// <summary>
    /// Becomes true once the delay has passed, so the delay check runs until then and never again.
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
    /// Time at which the result parallel finished; Update counts 0.3 s from here.
    /// </summary>
    private float mResultDelay;

    public ActionPerformSkill()
    {
    }

    public void Init(PerformSkill performSkill)
    {
        mPerformSkill = performSkill;
    }

    public override void Play()
    {
        mActiveSkillCfg = cfg.MainHeroSkillCfg.Get(mPerformSkill.skillId);
        ActionParallel actionParallel = new ActionParallel();
        // WaitAll false: the first child to finish ends this parallel.
        actionParallel.WaitAll = false;

        // Each pre-effect is an ActionSimple that plays a sound and finishes at once; if one
        // finishes the parallel early, the others still play, because ActionParallel.Play walks a
        // copy of its set.
        if (mPerformSkill.usePreEffect1)
        {
            ActionSimple actionSimple = new ActionSimple();
            actionSimple.Do = OnPreEffect1Start;
            actionParallel.Add(actionSimple);
        }

        if (mPerformSkill.usePreEffect2)
        {
            ActionSimple actionSimple = new ActionSimple();
            actionSimple.Do = OnPreEffect2Start;
            actionParallel.Add(actionSimple);
        }

        ActionPerformSkillUI actionPerformSkillUI = new ActionPerformSkillUI();
        // Set before Add, because Add appends the parallel's handler with +=, and a later
        // assignment would remove it.
        actionPerformSkillUI.onFinish = effectFinish;
        actionPerformSkillUI.Init(mPerformSkill.id, mPerformSkill.skillId);
        actionParallel.Add(actionPerformSkillUI);
        Add(actionParallel);

        // The cut-in closes during this call, so mPerformEnded is true before the first Update.
        base.Play();
    }

    private void OnPreEffect1Start()
    {
        // If the attacking army is gone, no sound plays.
        Army attackingArmy = ArmyMgr.Instance.GetArmy(mPerformSkill.id);
        if (attackingArmy != null)
        {
            BattleSoundMgr.Instance.PlayOnBodyPart((SkillType)mActiveSkillCfg.flag, SkillOperateType.PreEffect1, attackingArmy.gameObject);
        }
            
    }

    private void OnPreEffect2Start()
    {
        Army attackingArmy = ArmyMgr.Instance.GetArmy(mPerformSkill.id);
        if (attackingArmy != null)
        {
            BattleSoundMgr.Instance.PlayOnBodyPart((SkillType)mActiveSkillCfg.flag, SkillOperateType.PreEffect2, attackingArmy.gameObject);
        }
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
                BattleSoundMgr.Instance.PlayOneShotUI((SkillType)mActiveSkillCfg.flag);
                mPlayedSkillStartSound = true;
            }

            // Example: with mCurTime at 3.0, the results start on the first Update at or after
            // t=4.1, or later if the cut-in is still open.
            if (Time.time - mCurTime >= DELAY)
            {
                mPerformingSkill = true;
                mDelayEnded = true;

                // The result parallel must be queued before base.Update below, since a playing
                // serial with no children finishes there.
                if (mPerformEnded)
                {
                    performSkillResult();
                }
            }
        }

        // Example: if the results end at t=20.0, the serial may finish on the first Update after
        // t=20.3.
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

        // An army listed in several targets gets effect1 and effect2 only once; useEffect and
        // value changes still apply to each entry.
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
                        performSkillEffect.onStart += () =>
                        {
                            // The lambda captures this iteration's army, so each sound plays on
                            // its own target.
                            BattleSoundMgr.Instance.PlayOneShotOnBodyPart((SkillType)mActiveSkillCfg.flag, SkillOperateType.Effect1, army.gameObject);
                        };
                        actionParallel.Add(performSkillEffect);
                    }

                    if (performResult.effect2)
                    {
                        ActionEffect performSkillEffect = new ActionEffect();
                        performSkillEffect.Init(army.gameObject, ConfigMgr.getString(mPerformSkill.skillId, "ActiveSkillCfg", "effectresource2"), false, -1, mPerformSkill.finishTime);
                        performSkillEffect.onStart += () =>
                        {
                            BattleSoundMgr.Instance.PlayOneShotOnBodyPart((SkillType)mActiveSkillCfg.flag, SkillOperateType.Effect2, army.gameObject);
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
                        BattleSoundMgr.Instance.PlayOneShotOnBodyPart((SkillType)mActiveSkillCfg.flag, SkillOperateType.Effect, army.gameObject);
                    };
                    // With attach "1", status skillId + 1000 is recorded on the army without an
                    // effect, e.g. skill 40 records 1040.
                    if (ConfigMgr.getString(mPerformSkill.skillId, "ActiveSkillCfg", "attach") == "1")
                    {
                        StatusEffectMgr.Instance.Add(performResult.id, mPerformSkill.skillId + 1000);
                    }
                    actionParallel.Add(performSkillEffect);
                }

                // The shiqi action is made only when realHpChange is 0, and it passes
                // performResult.shiqi as the delta.
                if (performResult.realHpChange != 0)
                {
                    int addHp = performResult.hpChange;
                    ActionHpChanged hpChanged = new ActionHpChanged();
                    hpChanged.Init(performResult.id, addHp, performResult.realHpChange, false);
                    actionParallel.Add(hpChanged);
                }
                else if (performResult.changeShiqi != 0)
                {
                    ActionShiqiChanged shiqiChanged = new ActionShiqiChanged();
                    shiqiChanged.Init(performResult.id, performResult.shiqi);
                    actionParallel.Add(shiqiChanged);
                }
            }
        }

        // Status removals go in the same parallel, so they start together with the effects and in
        // no fixed order.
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

        // Backups whose hero id is 0 are skipped.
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

        // The default WaitAll is true, so this waits for every child; a parallel with no children
        // finishes as soon as it plays.
        actionParallel.onFinish += OnPerformSkillEnd;
        Add(actionParallel);
    }

    private void OnPerformSkillEnd()
    {
        mResultEnded = true;
        mResultDelay = Time.time;
    }
}

/*
 * Keeps the battle's armies and turns battle report entries into actions. OnSBattleStart,
 * registered in Init, releases any previous battle and creates a root object whose EmptyComponent
 * tick drives the ActionManager. It then builds the attackers as Blue armies and the defenders as
 * Red. Play converts each entry into an action and appends it to a single report serial, so
 * entries play in the order they arrive; the action made for a FightEnd entry sends CBattleResult.
 * Release tears everything down and runs on battle start, battle result, exit and quit.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using battle.msg;
using Share;

public class ArmyMgr : Singleton<ArmyMgr>
{
    /// <summary>
    /// Every live army; the Blue and Red lists hold the same armies split by side.
    /// </summary>
    private List<Army> mListArmyAll;
    private List<Army> mListArmyBlue;
    private List<Army> mListArmyRed;
    private List<Army> mListArmyRetreat;

    /// <summary>
    /// Lookup by id; GetArmy returns null for an unknown id, and the actions treat that as a step
    /// to skip.
    /// </summary>
    private Dictionary<int, Army> mDicArmy;

    private Army mArmySelected;

    private Camera mCamera;

    private const float TICK_DURATION = 1f / 15;
    private float mLastTickTime;
    private bool mStartTiming;

    private bool mCanTick;

    /// <summary>
    /// Set by FightEnd; ExitBattle reports a win only after it is set.
    /// </summary>
    private bool mFightEnd;

    private bool mPause;

    private bool mDraging;

    private GameObject mMoveEffect;

    private bool mSomeArmyMoving;
    private bool mSomeArmyAttacking;
    private bool mSomeArmyBowAttacking;

    private int mArmyMovingSoundInstanceId;
    private int mArmyAttackingSoundInstanceId;
    private int mArmyBowAttackingSoundInstanceId;

    private float mPressFrameTime;

    private const float ORDER_FREEZE_TIME = 2;

    private readonly ActionManager mActionMgr = new ActionManager();
    /// <summary>
    /// The report entries play one after another in this serial; a new one starts when the last has finished.
    /// </summary>
    private ActionSerial mReport;
    private SBattleStart mBattleStart;
    /// <summary>
    /// Read from the FightEnd entry when it is queued, before its action plays.
    /// </summary>
    private bool mAttackerWin;
    /// <summary>
    /// mAttackerDie and mDefenderDie are counted in RemoveArmy and reset at battle start.
    /// </summary>
    private int mAttackerDie;
    private int mDefenderDie;

    public GameObject gameObject;

    public Army SelectedArmy
    {
        get
        {
            return mArmySelected;
        }
        set
        {
            mArmySelected = value;
        }
    }

    public ArmyMgr()
    {
        resetLists();
    }

    private void resetLists()
    {
        mListArmyAll = new List<Army>();
        mListArmyBlue = new List<Army>();
        mListArmyRed = new List<Army>();
        mListArmyRetreat = new List<Army>();
        mDicArmy = new Dictionary<int, Army>();
    }

    public void Init()
    {
        // The handlers are static fields on the message classes, so this replaces any handler
        // assigned before.
        SBattleStart.handler = OnSBattleStart;
        SBattleResult.handler = OnSBattleResult;
    }

    public void Release()
    {
        foreach (Army army in mListArmyAll)
        {
            army.Release();
        }
        resetLists();
        mArmySelected = null;
        // mReport is dropped so the next entry starts a new serial rather than joining a cleared
        // one.
        mReport = null;
        mActionMgr.Clear();
        mActionMgr.Pause(false);
        mPause = false;
        // Status records go too, so a new battle starts with none.
        StatusEffectMgr.Instance.Release();
        if (gameObject != null)
        {
            GameObject.Destroy(gameObject);
            gameObject = null;
        }
    }

    public Army GetArmy(int id)
    {
        Army army;
        mDicArmy.TryGetValue(id, out army);
        return army;
    }

    /// <summary>
    /// The id must name a live army, since army.side is read after the lookup; removing from both
    /// side lists is harmless, because List.Remove returns false when the army is absent.
    /// </summary>
    public void RemoveArmy(int id)
    {
        Army army = GetArmy(id);
        mDicArmy.Remove(id);
        mListArmyAll.Remove(army);
        mListArmyBlue.Remove(army);
        mListArmyRed.Remove(army);
        if (army.side == Army.Side.Blue)
        {
            mAttackerDie++;
        }
        else
        {
            mDefenderDie++;
        }
    }

    public List<Army> Armys
    {
        get
        {
            return mListArmyAll;
        }
    }

    private void OnSBattleStart(SBattleStart msg)
    {
        // A new start first drops whatever the previous battle left behind.
        Release();
        mBattleStart = msg;
        mFightEnd = false;
        mAttackerDie = 0;
        mDefenderDie = 0;
        gameObject = new GameObject("ArmyMgr");
        // Each tick of this component runs ActionManager.Update once, which advances the report.
        gameObject.AddComponent<EmptyComponent>().onTick += Tick;
        createArmys();
        ViewManager.Ins.ShowView<BattlePanel>();
    }

    private void OnSBattleResult(SBattleResult msg)
    {
        Release();
        ViewManager.Ins.HideView<BattlePanel>();
        // The redirect check runs only when the attacker lost.
        if (!msg.attackerWin)
        {
            MainPanelRedirectMgr.Instance.CheckRedirect();
        }
    }

    /// <summary>
    /// Plays one entry of the battle report as its action, after the entries before it.
    /// </summary>
    public void Play(Marshal entry)
    {
        Action action = null;
        // Example: hp 10 with realHpChange -10 and e.hp 0 queues the hp change first and the death
        // second.
        if (entry is HpChanged)
        {
            HpChanged e = (HpChanged)entry;
            ActionHpChanged hpChanged = new ActionHpChanged();
            // realHpChange is passed as both the applied and the real delta.
            hpChanged.Init(e.id, e.realHpChange, e.realHpChange, true);
            action = hpChanged;
            if (e.hp <= 0)
            {
                addToReport(action);
                ActionDie die = new ActionDie();
                die.Init(e.id);
                action = die;
            }
        }
        else if (entry is PerformSkill)
        {
            ActionPerformSkill performSkill = new ActionPerformSkill();
            performSkill.Init((PerformSkill)entry);
            action = performSkill;
        }
        else if (entry is PerformTowerSkill)
        {
            ActionPerformTowerSkill performSkill = new ActionPerformTowerSkill();
            performSkill.Init((PerformTowerSkill)entry);
            action = performSkill;
        }
        else if (entry is PerformEmperorSkill)
        {
            ActionPerformEmperorSkill performSkill = new ActionPerformEmperorSkill();
            performSkill.Init((PerformEmperorSkill)entry);
            action = performSkill;
        }
        else if (entry is AddEffectStatus)
        {
            AddEffectStatus e = (AddEffectStatus)entry;
            ActionAddEffectStatus addEffectStatus = new ActionAddEffectStatus();
            addEffectStatus.Init(e.id, e.statusId, true);
            // A status lasts until it is removed, so the report goes on while its effect plays.
            addEffectStatus.onFinish = () => { };
            ActionSimple simple = new ActionSimple();
            simple.Do = addEffectStatus.Play;
            action = simple;
        }
        else if (entry is RemoveEffectStatus)
        {
            RemoveEffectStatus e = (RemoveEffectStatus)entry;
            ActionRemoveEffectStatus removeEffectStatus = new ActionRemoveEffectStatus();
            removeEffectStatus.Init(e.id, e.statusId);
            action = removeEffectStatus;
        }
        else if (entry is ShiqiChanged)
        {
            ShiqiChanged e = (ShiqiChanged)entry;
            ActionShiqiChanged shiqiChanged = new ActionShiqiChanged();
            shiqiChanged.Init(e.id, e.value);
            action = shiqiChanged;
        }
        else if (entry is SpeedChanged)
        {
            SpeedChanged e = (SpeedChanged)entry;
            ActionSpeedChanged speedChanged = new ActionSpeedChanged();
            speedChanged.Init(e.id, e.speed);
            action = speedChanged;
        }
        else if (entry is AttackRangeChanged)
        {
            AttackRangeChanged e = (AttackRangeChanged)entry;
            ActionAttackRangeChanged attackRangeChanged = new ActionAttackRangeChanged();
            attackRangeChanged.Init(e.id, e.range);
            action = attackRangeChanged;
        }
        else if (entry is AddBackup)
        {
            AddBackup e = (AddBackup)entry;
            ActionAddBackup addBackup = new ActionAddBackup();
            addBackup.Init(e.isAttacker, e.info);
            action = addBackup;
        }
        else if (entry is FightEnd)
        {
            mAttackerWin = ((FightEnd)entry).attackerWin;
            action = new ActionFightEnd();
        }
        // An entry of any other type queues nothing.
        if (action != null)
        {
            addToReport(action);
        }
    }

    private void addToReport(Action action)
    {
        if (mReport == null)
        {
            ActionSerial report = new ActionSerial();
            // Only the current report clears mReport, so a finished older serial cannot drop a
            // newer one.
            report.onFinish += () => { if (mReport == report) mReport = null; };
            // The serial starts on the next ActionManager.Update; entries added before then are
            // already in its list.
            mActionMgr.AddAction(report);
            mReport = report;
        }
        mReport.Add(action);
    }

    public void Select(int id, bool notify)
    {
    }

    public void Retreat(int id)
    {
    }

    public void Pause(bool pause)
    {
        mPause = pause;
        // Pausing the action manager freezes the report as well as the armies.
        mActionMgr.Pause(pause);
        foreach (Army army in mListArmyAll)
        {
            army.Pause(pause);
        }
    }

    public void Tick()
    {
        mActionMgr.Update();
    }

    private void updateBattleSound()
    {
    }

    private void playMoveSound()
    {
    }

    private void stopMoveSound()
    {
    }

    private void playAttackSound()
    {
    }

    private void stopAttackSound()
    {
    }

    private void playBowAttackSound()
    {
    }

    private void stopBowAttackSound()
    {
    }

    private void tickOrder(float deltaTime)
    {
    }

    private void OnBattleFieldLoaded()
    {
    }

    private void OnStartTiming()
    {
    }

    private void loadMoveEffect()
    {
    }

    private void onLoadedMoveEffect(string strPath, object obj, object context)
    {
    }

    public void FightEnd()
    {
        mFightEnd = true;
        CBattleResult msg = new CBattleResult();
        msg.attackerWin = mAttackerWin;
        msg.attackerDie = mAttackerDie;
        msg.defenderDie = mDefenderDie;
        // hp per army id for each side; armies removed by RemoveArmy are not listed.
        msg.attackerHpInfo = getHpInfo(Army.Side.Blue);
        msg.defenderHpInfo = getHpInfo(Army.Side.Red);
        // An empty Octets is sent for scripts.
        msg.scripts = new Octets();
        foreach (Army army in mListArmyAll)
        {
            army.Stop(true);
        }
        OnlineMgr.Ins.Send(msg);
    }

    private Dictionary<int, float> getHpInfo(Army.Side side)
    {
        Dictionary<int, float> hpInfo = new Dictionary<int, float>();
        foreach (Army army in mListArmyAll)
        {
            if (army.side == side)
            {
                hpInfo[army.id] = army.hp;
            }
        }
        return hpInfo;
    }

    /// <summary>
    /// Leaves the battle before its end, reporting the field as it stands.
    /// </summary>
    public void ExitBattle()
    {
        CExitBattle msg = new CExitBattle();
        // The attacker counts as winner only if a FightEnd entry has already played and said so.
        msg.attackerWin = mFightEnd && mAttackerWin;
        msg.attackerDie = mAttackerDie;
        msg.defenderDie = mDefenderDie;
        msg.attackerHpInfo = getHpInfo(Army.Side.Blue);
        msg.defenderHpInfo = getHpInfo(Army.Side.Red);
        OnlineMgr.Ins.Send(msg);
        Release();
    }

    /// <summary>
    /// Abandons the battle without an outcome.
    /// </summary>
    public void QuitBattle()
    {
        OnlineMgr.Ins.Send(new CQuitBattle());
        Release();
    }

    private void createArmys()
    {
        foreach (BattleArmyInfo info in mBattleStart.attackers)
        {
            createArmy(true, info);
        }
        foreach (BattleArmyInfo info in mBattleStart.defenders)
        {
            createArmy(false, info);
        }
    }

    private void createArmy(bool isAttacker, BattleArmyInfo info)
    {
        // Goes through the backup path, then marks the army as not a backup and takes its auto
        // flag from the start data.
        Army army = CreateBackupArmy(isAttacker, toHero(info));
        army.backup = false;
        army.auto = info.auto;
    }

    private static battle.msg.Hero toHero(BattleArmyInfo info)
    {
        battle.msg.Hero hero = new battle.msg.Hero();
        hero.type = info.type;
        hero.id = info.id;
        hero.posIdex = info.posIndex;
        hero.typeId = info.typeId;
        // The start gives an army's hp as a percent of its full hp; the army counts in percents.
        hero.hpMax = 100;
        // Mathf.RoundToInt sends halves to the even integer, so 62.5 gives 62 and 63.5 gives 64.
        hero.hp = Mathf.RoundToInt(info.hpPercent);
        return hero;
    }

    public Army CreateBackupArmy(bool isAttacker, battle.msg.Hero hero)
    {
        Army army = new Army();
        Army.Side side = isAttacker ? Army.Side.Blue : Army.Side.Red;
        // Attackers stand at the near edge, defenders at the far one, one slot apart by position index.
        Vector3 pos = new Vector3(hero.posIdex * 18f, 0, isAttacker ? -50f : 50f);
        // Example: posIdex 2 puts an attacker at (36, 0, -50) facing yaw 0 and a defender at (36,
        // 0, 50) facing yaw 180.
        army.Instantiate(hero, side, pos, Quaternion.Euler(0, isAttacker ? 0 : 180, 0));
        army.backup = true;
        army.auto = true;
        // A new army takes the manager's current pause state.
        army.Pause(mPause);
        mListArmyAll.Add(army);
        (isAttacker ? mListArmyBlue : mListArmyRed).Add(army);
        // A repeated id replaces the dictionary entry, while the lists keep both armies.
        mDicArmy[army.id] = army;
        return army;
    }

    private void addListeners()
    {
    }

    private void addArmyListener(Army army)
    {
    }

    private void removeArmyListener(Army army)
    {
    }

    public void OnDragBlueArmy(GameObject go, Vector2 delta)
    {
    }

    public void OnPressBlueArmy(GameObject go, bool isPress)
    {
    }

    public void OnDragOverRedArmyHead(Army army)
    {
    }

    public void OnDragOutRedArmyHead(Army army)
    {
    }

    private void firstOrder()
    {
    }

    private void getArmySetInViewRange(Vector3 pos, float viewRange, IEnumerable<Army> armys, ref HashSet<Army> setInViewRange)
    {
    }

    private void getArmySetInAttackRadius(Army army, IEnumerable<Army> enemies, ref HashSet<Army> setInAttackRadius)
    {
    }

    private void order(Army army)
    {
    }

    private void OnArmyAttackRangeChanged(int id)
    {
    }

    public void HighlightArmy(int id)
    {
    }

    public void ReleaseHighlight()
    {
    }

    private Army mOverHeadRedArmy;

    private Army mCurTargetArmy;
}

/// <summary>
/// Orders armies by distance from a fixed point, nearest first when used to sort.
/// </summary>
public sealed class ArmyDistanceCmp : IComparer<Army>
{
    private readonly Vector3 mPos;

    public ArmyDistanceCmp(Vector3 pos)
    {
        mPos = pos;
    }

    public int Compare(Army x, Army y)
    {
        // Squared distances keep the same order without square roots, e.g. distances 3 and 4
        // compare as 9 and 16; equal distances return 0.
        return (x.position - mPos).sqrMagnitude.CompareTo((y.position - mPos).sqrMagnitude);
    }
}

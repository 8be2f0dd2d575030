using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Helper;
using battle.msg;

/// <summary>
/// Owns all armies, ticks them at a fixed rate and handles input and battle sound.
/// </summary>
public class ArmyMgr : Singleton<ArmyMgr>
{
    private List<Army> mListArmyAll;
    private List<Army> mListArmyBlue;
    private List<Army> mListArmyRed;
    private List<Army> mListArmyRetreat;

    private Dictionary<int, Army> mDicArmy;

    private Army mArmySelected;

    private Camera mCamera;

    /// <summary>
    /// Army logic ticks 15 times a second, about 0.067 seconds each.
    /// </summary>
    private const float TICK_DURATION = 1f / 15;
    private float mLastTickTime;
    private bool mStartTiming;

    private bool mCanTick;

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

    /// <summary>
    /// An army ignores new orders for 2 seconds after the last one.
    /// </summary>
    private const float ORDER_FREEZE_TIME = 2;

    public ArmyMgr()
    {
    }

    public void Init()
    {
    }

    public void Release()
    {
    }

    public void Select(int id, bool notify)
    {
    }

    public void Retreat(int id)
    {
    }

    public void Pause(bool pause)
    {
    }

    public void Tick()
    {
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
    }

    private void createArmys()
    {
    }

    public void CreateBackupArmy(bool isAttacker, battle.msg.Hero hero)
    {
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

public sealed class ArmyDistanceCmp : IComparer<Army>
{
    public ArmyDistanceCmp(Vector3 pos)
    {
    }
}

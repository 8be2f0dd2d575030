/*
 * Holds one army's battle state: id, side, name, config id, hp, max hp, shiqi, speed, normal
 * attack id and range, birth position and rotation. Instantiate copies these from a hero message
 * and also creates the army's GameObject, so every member that reaches gameObject needs
 * Instantiate first. Report actions read and change the state through hp, shiqi, speed and
 * SetAttackRange. ArmyMgr owns the armies: it creates, pauses and releases them. ActionDie calls
 * Explode, and onExplodeEnd hands control back to it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Army
{
    /// <summary>
    /// ArmyMgr makes attackers Blue and defenders Red, and RemoveArmy counts a dead Blue army as an
    /// attacker death.
    /// </summary>
    public enum Side
    {
        Blue,
        Red,
    }

    protected const float MIN_SQR_DISTANCE = 1f;
    protected const float ATTACK_OVERLAP = 1f;
    protected const float STUCK_STOP_DURATION = 1f;
    protected const float STUCK_STOP_OFFSET_SCALE = 0.2f;

    protected const float COLLISION_RADIUS_SCALE = 0.9f;

    protected const float GET_NEAREST_TARGET_INTERVAL = 1.0f;

    /// <summary>
    /// The static fields are shared by every army.
    /// </summary>
    protected static GameObject s_mSelect = null;

    protected ArmyUtils.ARMY_DATA mArmyData;

    /// <summary>
    /// Copied from hero.hpMax; for armies built at battle start this is 100, since hp there is a
    /// percent.
    /// </summary>
    protected int mHpMax;

    protected int mHp;
    protected int mId;

    protected float mSpeed;

    protected List<Role> mListRole;
    protected List<Role> mListSoldier;
    protected List<Role> mListDeadSoldier;
    protected Role mGeneral;

    protected static GameObject s_mTarget;
    protected static GameObject s_mBackup;
    protected static GameObject s_mRetreatRed;
    protected static GameObject s_mRetreatBlue;

    protected static TweenScale s_mTweenScaleTarget;

    protected static CollisionInfo s_mCollisionInfo;

    public GameObject gameObject;

    public Side side { get; protected set; }
    protected float mAttackRange;

    protected bool mMoving;

    protected GameObject target;
    protected readonly HashSet<Army> mSetAttack;
    protected bool mAuto;

    /// <summary>
    /// Stores only the given army's GameObject, so the value must not be null.
    /// </summary>
    public Army TargetArmy
    {
        set
        {
            target = value.gameObject;
        }
    }

    protected Quaternion mRotation;

    protected int mSoldierMaxCount;
    protected Role.Type mSoldierType;
    protected int mAttackType;

    /// <summary>
    /// ActionSpeedChanged sets this to an absolute value.
    /// </summary>
    public float speed
    {
        get
        {
            return mSpeed;
        }
        set
        {
            mSpeed = value;
        }
    }

    public int normalAttackId { get; protected set; }

    public float SinceLastOrderTime { protected get; set; }

    public float viewRange { get; protected set; }

    public Vector3 bornPosition { get; protected set; }

    public Army AttackingArmy { get; protected set; }

    public bool IsRushing { protected get; set; }

    public string name { get; protected set; }

    public int bingzhongCfgId { get; protected set; }

    public bool retreat { get; protected set; }

    protected bool mBackup;
    /// <summary>
    /// CreateBackupArmy sets this to true; armies made at battle start are then set back to false.
    /// </summary>
    public bool backup
    {
        get
        {
            return mBackup;
        }
        set
        {
            mBackup = value;
        }
    }

    protected GameObject mMoveEffect;

    protected float mCurScale;
    protected float mDestScale;
    protected float mScaleSpeed;

    protected bool mPause;

    /// <summary>
    /// The setter stores any value, with no clamp to 0 or mHpMax; ActionHpChanged and the tower
    /// skill add deltas through it.
    /// </summary>
    public int hp
    {
        get
        {
            return mHp;
        }
        set
        {
            mHp = value;
        }
    }

    public bool auto
    {
        get
        {
            return mAuto;
        }
        set
        {
            mAuto = value;
        }
    }

    protected int mShiqi;
    /// <summary>
    /// ActionShiqiChanged adds deltas through this setter.
    /// </summary>
    public int shiqi
    {
        get
        {
            return mShiqi;
        }
        set
        {
            mShiqi = value;
        }
    }

    public int aiMotion { get; protected set; }

    public int aiRoute { get; protected set; }

    protected int mLastHp;
    /// <summary>
    /// Starts equal to hp when the army is instantiated.
    /// </summary>
    public int lasthp
    {
        get
        {
            return mLastHp;
        }
        set
        {
            mLastHp = value;
        }
    }

    public int id
    {
        get
        {
            return mId;
        }
    }

    /// <summary>
    /// In battle-space units: the raw range is divided by BattleSpace.rate, e.g. 300 with a rate of
    /// 100 gives 3.
    /// </summary>
    public float attackRange
    {
        get
        {
            return mAttackRange;
        }
    }

    /// <summary>
    /// Valid only after Instantiate has created gameObject.
    /// </summary>
    public Transform transform
    {
        get
        {
            return gameObject.transform;
        }
    }

    /// <summary>
    /// Called once the army's explosion has ended.
    /// </summary>
    public Utils.VoidDelegate onExplodeEnd;

    protected NavMeshAgent mNavMeshAgent;
    protected List<NavMeshObstacle> mListNavMeshObstacle;

    /// <summary>
    /// Fields the hero does not supply keep their defaults; the new GameObject is named "Army" plus
    /// the id, e.g. "Army7".
    /// </summary>
    public void Instantiate(battle.msg.Hero hero, Side s, Vector3 pos, Quaternion rot)
    {
        mId = hero.id;
        side = s;
        name = hero.name;
        bingzhongCfgId = hero.typeId;
        mHp = hero.hp;
        mLastHp = hero.hp;
        mHpMax = hero.hpMax;
        mShiqi = hero.shiqi;
        mSpeed = hero.speed;
        normalAttackId = hero.normalAtkId;
        // Converts the raw range with the same division that ActionAttackRangeChanged uses.
        mAttackRange = hero.normalAtkRange / BattleSpace.rate;
        bornPosition = pos;
        mRotation = rot;
        gameObject = new GameObject("Army" + mId);
        gameObject.transform.position = pos;
        gameObject.transform.rotation = rot;
    }

    public void Tick(float deltaTime)
    {
    }

    public void TickRole(float deltaTime)
    {
    }

    /// <summary>
    /// ArmyMgr passes its own pause state when it creates an army, so armies added mid-pause start
    /// paused.
    /// </summary>
    public void Pause(bool pause)
    {
        mPause = pause;
    }

    protected void pauseNavMeshAgent(bool pause)
    {
    }

    /// <summary>
    /// onExplodeEnd runs synchronously, so callers must set it before calling this.
    /// </summary>
    public void Explode()
    {
        if (onExplodeEnd != null) onExplodeEnd();
    }

    public void SetScale(float scale)
    {
    }

    public void ScaleTo(float destScale, float duration)
    {
    }

    public Vector3 position
    {
        get
        {
            return gameObject.transform.position;
        }
        set
        {
            gameObject.transform.position = value;
        }
    }

    public bool visible
    {
        set
        {
            mVisible = value;
        }
    }

    protected bool mForceMove;

    /// <summary>
    /// Keeps mRotation and the transform's rotation in step.
    /// </summary>
    public Quaternion rotation
    {
        set
        {
            mRotation = value;
            gameObject.transform.rotation = value;
        }
    }

    protected bool mProcessingMove;
    protected bool mProcessingStop;
    protected bool mAttacking;
    protected bool mMoveToAttack;

    protected EmptyComponent mEmptyComponent;

    public bool IsMoving { protected set; get; }

    /// <summary>
    /// ArmyMgr.Release calls this for every army before it resets its lists.
    /// </summary>
    public void Release()
    {
        GameObject.Destroy(gameObject);
    }

    protected float mStuckProcessTime;
    protected float mStuckOffset;
    protected float mPauseDuration;

    protected float mSinceLastGetNearestTargetTime;

    public static void LoadResource()
    {
    }

    public static void ReleaseResource()
    {
    }

    public static void ShowSelect(Army army)
    {
    }

    public static void ShowTarget(Army army)
    {
    }

    public static void ShowBackupEffect(Vector3 pos, bool show)
    {
    }

    public void Highlight(bool highlight)
    {
    }

    private static void showGameObject(Army army, GameObject go, Vector3 localScale)
    {
    }

    protected void tickNavMove(float deltaTime)
    {
    }

    protected void keepMoving(Quaternion rot)
    {
    }

    /// <summary>
    /// Takes a value already converted by BattleSpace.rate, as ActionAttackRangeChanged passes it.
    /// </summary>
    public void SetAttackRange(float attackRange)
    {
        mAttackRange = attackRange;
    }

    public void ShowPathInfo(Vector3 targetPos, Army targetArmy)
    {
    }

    public void MoveTo(Vector3 dest, bool forceMove, Army targetArmy)
    {
    }

    public void Stop(bool force = false)
    {
    }

    public void Retreat()
    {
    }

    public void NormalAttack(Army army)
    {
    }

    public void PerformSkill()
    {
    }

    protected bool mVisible;

    protected void hpChanged(Vector3 actionDir)
    {
    }

    public void IsAttacked(Vector3 attackDir)
    {
    }

    protected void updateAttackStatus()
    {
    }

    public void RemoveFromAttackSet(Army army)
    {
    }

    public void AttachMoveEffect(GameObject moveEffect)
    {
    }

    private void addNavObstacle(GameObject go)
    {
    }
}

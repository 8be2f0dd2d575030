using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Base for every queued battle step; a step must call onFinish once it is done.
/// </summary>
public class Action
{
    public enum Type
    {
        HpChanged,
        PerformSkill,
        FightEnd,
        Die,
        SpeedChanged,
        AttackRangeChanged,
        AddEffectStatus,
        RemoveEffectStatus,
        ShiqiChanged,
        Effect,
        AddBackup,
        HittenEffect,
        PerformSkillUI,
        PerformTowerAttack,
        PeformEmperorSkill,
    }

    public delegate void OnFinish();
    /// <summary>
    /// Subclasses call this without a null check, so a parent must assign it before Play.
    /// </summary>
    public OnFinish onFinish;

    public delegate void OnStart();
    public OnStart onStart;

    protected bool m_bFinished = false;
    protected bool m_bPlaying = false;
    protected bool m_bFinishFillData = false;

    private int mId;

    public int ID
    {
        set
        {
            mId = value;
        }
    }

    private Action mParent;
    public Action parent
    {
        set
        {
            mParent = value;
        }
    }

    public virtual void Play()
    {
    }

    private bool mIsFinishFillData = false;
    public bool IsFinishFillData
    {
        set
        {
        }
    }

    public virtual void Add(Action action)
    {
    }

    public virtual void Clear()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void RemoveAction(Action action)
    {
    }
}

/// <summary>
/// Runs Do at once and finishes in the same call.
/// </summary>
public class ActionSimple : Action
{
    public Utils.VoidDelegate Do;

    public ActionSimple()
    {
    }

    public override void Play()
    {
        base.Play();
        if (Do != null)
        {
            Do();
        } 
        onFinish();
    }
}

/// <summary>
/// Container that plays its child actions one after another.
/// </summary>
public class ActionSerial : Action
{
    protected LinkedList<Action> m_listAction;

    public ActionSerial()
    {
    }

    public override void Add(Action action)
    {
    }

    public override void Clear()
    {
    }

    public override void Play()
    {
    }

    public override void Update()
    {
    }

    public override void RemoveAction(Action action)
    {
    }
}

/// <summary>
/// Container that plays its child actions together; WaitAll chooses whether it waits for all of
/// them.
/// </summary>
public class ActionParallel : Action
{
    protected HashSet<Action> m_setAction;
    protected bool m_bWaitAll;

    public ActionParallel()
    {
    }

    public bool WaitAll
    {
        set
        {
        }
    }

    public override void Add(Action action)
    {
    }

    public override void Clear()
    {
    }

    public override void Play()
    {
    }
    public override void Update()
    {
    }

    public override void RemoveAction(Action action)
    {
    }
}

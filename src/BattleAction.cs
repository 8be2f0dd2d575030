/*
 * Action is the base of every battle step: Play starts it, and it reports its end through the
 * onFinish delegate. ActionSimple runs a delegate and finishes at once. ActionSerial plays its
 * children one after another, starting the next when the head finishes. ActionParallel plays all
 * its children together and finishes when all of them, or the first of them, have finished.
 * Composites hook each child's onFinish with += when it is added, so a child's own handler has to
 * be assigned before that.
 */
using UnityEngine;
using System.Collections.Generic;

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
    /// A multicast delegate: parents append to it with +=, so assigning with = after the action
    /// joins a parent removes the parent's handler.
    /// </summary>
    public OnFinish onFinish;

    public delegate void OnStart();
    public OnStart onStart;

    /// <summary>
    /// Set only by finish(); actions that call onFinish directly leave it false.
    /// </summary>
    protected bool m_bFinished = false;
    protected bool m_bPlaying = false;
    protected bool m_bFinishFillData = false;

    private int mId;

    public int ID
    {
        get
        {
            return mId;
        }
        set
        {
            mId = value;
        }
    }

    private Action mParent;
    public Action parent
    {
        get
        {
            return mParent;
        }
        set
        {
            mParent = value;
        }
    }

    /// <summary>
    /// Composites depend on m_bPlaying; leaf actions that override Play without calling this leave
    /// it false.
    /// </summary>
    public virtual void Play()
    {
        m_bPlaying = true;
    }

    /// <summary>
    /// Calls onFinish once, for actions that end by themselves.
    /// </summary>
    protected void finish()
    {
        if (m_bFinished) return;
        m_bFinished = true;
        // Playing is cleared before onFinish runs, so a parent reacting to the finish already sees
        // this action as stopped.
        m_bPlaying = false;
        onFinish();
    }

    private bool mIsFinishFillData = false;
    public bool IsFinishFillData
    {
        get
        {
            return mIsFinishFillData;
        }
        set
        {
            mIsFinishFillData = value;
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

public class ActionSimple : Action
{
    public Utils.VoidDelegate Do;

    public ActionSimple()
    {
    }

    /// <summary>
    /// Calls onFinish directly rather than through finish(), so onFinish must be set beforehand,
    /// since invoking a null delegate throws.
    /// </summary>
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

public class ActionSerial : Action
{
    /// <summary>
    /// The head of this list is the child that is playing.
    /// </summary>
    protected LinkedList<Action> m_listAction;

    public ActionSerial()
    {
        m_listAction = new LinkedList<Action>();
    }

    public override void Add(Action action)
    {
        action.parent = this;
        // The lambda captures the child, so the serial knows which child finished.
        action.onFinish += () => OnChildFinish(action);
        m_listAction.AddLast(action);
    }

    /// <summary>
    /// The finished head leaves the list and the next one starts at once.
    /// </summary>
    private void OnChildFinish(Action action)
    {
        // A finish from any child but the head is ignored, e.g. a second finish of a child that
        // was already removed.
        if (m_listAction.Count == 0 || m_listAction.First.Value != action) return;
        m_listAction.RemoveFirst();
        if (m_bPlaying && m_listAction.Count > 0) playHead();
    }

    /// <summary>
    /// The head played last; Update compares it with the list's first entry to start a newly added
    /// head.
    /// </summary>
    private Action mHead;

    private void playHead()
    {
        mHead = m_listAction.First.Value;
        mHead.Play();
    }

    public override void Clear()
    {
        // Only the list is emptied; handlers already attached to the children stay.
        m_listAction.Clear();
    }

    public override void Play()
    {
        base.Play();
        // An empty serial starts nothing here; it finishes on its next Update.
        if (m_listAction.Count > 0) playHead();
    }

    /// <summary>
    /// An empty serial finishes here, so children added while it plays still run.
    /// </summary>
    public override void Update()
    {
        if (!m_bPlaying) return;
        if (m_listAction.Count == 0)
        {
            finish();
            return;
        }
        // After a head finished with nothing behind it, a child added later is started here.
        if (m_listAction.First.Value != mHead) playHead();
        // The count is checked again because playHead can finish the head and shorten the list.
        if (m_listAction.Count > 0) m_listAction.First.Value.Update();
    }

    public override void RemoveAction(Action action)
    {
        m_listAction.Remove(action);
    }
}

public class ActionParallel : Action
{
    protected HashSet<Action> m_setAction;
    /// <summary>
    /// Defaults to true, so the parallel waits for every child.
    /// </summary>
    protected bool m_bWaitAll;

    public ActionParallel()
    {
        m_setAction = new HashSet<Action>();
        m_bWaitAll = true;
    }

    public bool WaitAll
    {
        set
        {
            m_bWaitAll = value;
        }
    }

    public override void Add(Action action)
    {
        action.parent = this;
        action.onFinish += () => OnChildFinish(action);
        m_setAction.Add(action);
        // A child added while the parallel is playing starts at once.
        if (m_bPlaying) action.Play();
    }

    private void OnChildFinish(Action action)
    {
        if (!m_setAction.Remove(action)) return;
        // Example with three children: with WaitAll the parallel finishes after the third child;
        // without it, after the first, and later finishes hit finish()'s guard.
        if (m_bPlaying && (!m_bWaitAll || m_setAction.Count == 0)) finish();
    }

    public override void Clear()
    {
        m_setAction.Clear();
    }

    public override void Play()
    {
        base.Play();
        // A copy is walked because children that finish inside Play remove themselves from the
        // set.
        foreach (Action action in new List<Action>(m_setAction)) action.Play();
        // A parallel with no children finishes inside Play.
        if (m_setAction.Count == 0) finish();
    }
    public override void Update()
    {
        foreach (Action action in new List<Action>(m_setAction)) action.Update();
    }

    public override void RemoveAction(Action action)
    {
        // Removing a child does not check for completion; only a child's finish can end the
        // parallel.
        m_setAction.Remove(action);
    }
}

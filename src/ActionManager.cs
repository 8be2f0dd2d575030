/*
 * Runs battle actions in three steps on each Update. First, queued simple actions play once, in
 * the order they were added. Next, running actions get Update. Last, actions given to AddAction
 * move into the running set and play. A running action leaves that set when its onFinish fires.
 * While paused, Update returns before the first step.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionManager
{
    // 并行Action
    private readonly Dictionary<int, Action> mDicAction = new Dictionary<int, Action>();
    // 独立Action
    private readonly LinkedList<Action> m_listSimpleAction = new LinkedList<Action>();

    /// <summary>
    /// Ids start at 1, and each AddAction takes the next one.
    /// </summary>
    private int mId = 1; 
    private readonly HashSet<Action> mSetAddLater = new HashSet<Action>();
    private readonly List<KeyValuePair<int, int>> mListParentSon = new List<KeyValuePair<int, int>>();

    private bool mIterating;

    private bool mPause;

    public ActionManager()
    {
    }

    public void AddSimpleAction(ActionSimple action)
    {
        m_listSimpleAction.AddLast(action);
    }

    public void Pause(bool pause)
    {
        mPause = pause;
    }

    public void Update()
    {
        if (mPause)
        {
            return;
        }
        while (m_listSimpleAction.Count > 0)
        {
            Action simple = m_listSimpleAction.First.Value;
            m_listSimpleAction.RemoveFirst();
            // ActionSimple.Play invokes onFinish directly, and invoking a null delegate throws, so
            // an empty handler is attached first.
            simple.onFinish += () => { };
            simple.Play();
        }
        // The loop walks a copy because a finishing action removes itself from the dictionary.
        foreach (Action action in new List<Action>(mDicAction.Values))
        {
            action.Update();
        }
        // The loop walks a copy because the set is changed inside it.
        foreach (Action action in new List<Action>(mSetAddLater))
        {
            mSetAddLater.Remove(action);
            // The action enters the dictionary before Play, so one that finishes inside Play is
            // still removed.
            mDicAction[action.ID] = action;
            action.Play();
        }
    }

    /// <summary>
    /// Queues an action; it starts on the next unpaused Update and leaves the manager when it finishes.
    /// </summary>
    public int AddAction(Action action)
    {
        int id = mId++;
        action.ID = id;
        action.onFinish += () => RemoveAction(id);
        mSetAddLater.Add(action);
        return id;
    }

    /// <summary>
    /// This only affects running actions; one still waiting to start stays queued.
    /// </summary>
    public void RemoveAction(int id)
    {
        mDicAction.Remove(id);
    }

    public void Clear()
    {
        // Only running actions get Clear; pending and simple actions are dropped without it.
        foreach (Action action in mDicAction.Values)
        {
            action.Clear();
        }
        mDicAction.Clear();
        m_listSimpleAction.Clear();
        mSetAddLater.Clear();
    }
}

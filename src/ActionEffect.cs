/*
 * Loads an effect prefab, puts a copy under an army node or under the ArmyMgr object, and finishes
 * the action when that copy is done. Play only starts the load. OnLoaded instantiates the copy and
 * places it. With a node, a tick on the node's EmptyComponent keeps the copy on the node and ends
 * it on timeout or when every renderer has finished. Without a node nothing ticks, so the effect
 * lasts until callFinished is called from outside. A failed load also finishes the action, so a
 * waiting parent does not stall.
 */
using UnityEngine;
using System.Collections;

public class ActionEffect : Action
{
    public delegate void OnEffectLoaded(ActionEffect action, GameObject effect);
    public OnEffectLoaded onEffectLoaded;

    private GameObject mNode;
    private string mResource;
    private GameObject mEffect;
    /// <summary>
    /// When true, finished renderers never end the effect; only a timeout or callFinished does.
    /// </summary>
    private bool mLoop;

    /// <summary>
    /// Seconds before a forced end; zero or less, such as the -1 the callers pass, means no
    /// timeout.
    /// </summary>
    private float mMaxTime;
    private float mStartTime;
    private float mFinishTime;
    private EmptyComponent mEmptyComponent;
    private Utils.VoidDelegate mTick;

    public ActionEffect()
    {
    }

    public void Init(GameObject node, string resource, bool loop, float maxtime, float finishtime)
    {
        mNode = node;
        mResource = resource;
        mLoop = loop;
        mMaxTime = maxtime;
        mFinishTime = finishtime;
    }

    public override void Play()
    {
        LoadTask loadTask = new LoadTask();
        loadTask.resource = mResource;
        loadTask.onLoaded = OnLoaded;
        loadTask.onError = OnError;
        loadTask.context = mNode;
        LoadMgr.Instance.Load(loadTask);
    }

    private void OnLoaded(string resource, object data, object context)
    {
        GameObject effect = data as GameObject;
        mEffect = GameObject.Instantiate(effect) as GameObject;
        play();
    }

    private void play()
    {
        GameObject parent = mNode == null ? ArmyMgr.Instance.gameObject : mNode;
        mEffect.transform.parent = parent.transform;
        // Every child object takes the parent's layer, not only the root of the copy.
        mEffect.transform.Recursion(trans =>
        {
            trans.gameObject.layer = parent.layer;
        });
        mEffect.transform.localPosition = parent.transform.localPosition;
        mEffect.transform.localScale = Vector3.one*441.18f;
        if (mNode != null)
        {
            // An EmptyComponent already under the node is reused, so several effects on one army
            // share its tick.
            mEmptyComponent = mNode.GetComponentInChildren<EmptyComponent>();
            if (mEmptyComponent == null)
            {
                // Otherwise a child holding a new EmptyComponent is made, at local z -5 under the
                // node.
                GameObject childNode = new GameObject("EmptyComponent");
                childNode.transform.parent = mNode.transform;
                childNode.transform.localPosition = new Vector3(0, 0, -5);
                mEmptyComponent = childNode.AddComponent<EmptyComponent>();
            }
            mEmptyComponent.StartCoroutine(playEffectImpl());
        }

        // Both callbacks fire after placement, with or without a node; the skill actions play
        // their sounds from onStart.
        if (onEffectLoaded != null)
        {
            onEffectLoaded(this, mEffect);
        }
        if (onStart != null)
        {
            onStart();
        }
    }

    private IEnumerator playEffectImpl()
    {
        mStartTime = Time.time;
        // mStartTime is taken first and the tick is registered one frame later.
        yield return 0;
        Utils.VoidDelegate voidDelegate = () =>
        {
            // Example: mMaxTime 2 with a start at t=5 ends on the first tick after t=7; a mMaxTime
            // of -1 never takes this branch.
            if (Time.time - mStartTime > mMaxTime && mMaxTime > 0)
            {
                callFinished();
            }
            else
            {
                mEffect.transform.localPosition = mNode.transform.localPosition;
                effect.Renderer[] renderers = mEffect.GetComponentsInChildren<effect.Renderer>();
                // An effect with no effect.Renderer children counts as finished, so if it is not
                // looping it ends on its first tick.
                bool bFinished = true;
                foreach (effect.Renderer renderer in renderers)
                {
                    if (!renderer.Finished)
                    {
                        bFinished = false;
                        break;
                    }
                }

                if (bFinished && !mLoop)
                {
                    callFinished();
                }
            }
        };
        mTick = voidDelegate;
        mEmptyComponent.onTick += voidDelegate;
    }

    /// <summary>
    /// Ends the effect once: its object goes, its tick stops and the action finishes.
    /// </summary>
    public void callFinished()
    {
        if (m_bFinished) return;
        if (mEffect != null) GameObject.Destroy(mEffect);
        // Removing the tick handler stops further checks; when no tick was ever registered,
        // mEmptyComponent is null and this is skipped.
        if (mEmptyComponent != null) mEmptyComponent.onTick -= mTick;
        finish();
    }

    private void OnError(string resource, string error, object context)
    {
        // The action still finishes after a failed load, so its parent goes on.
        Debug.LogError(error);
        callFinished();
    }
}

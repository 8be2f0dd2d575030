/*
 * A singleton with two maps keyed by resource path: one holds pooled effect objects for each
 * resource, the other holds each resource's loaded source object.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectPool : Singleton<EffectPool>
{
    private readonly Dictionary<string, LinkedList<GameObject>> mDicEffect = new Dictionary<string, LinkedList<GameObject>>();
    private readonly Dictionary<string, GameObject> mDicResource = new Dictionary<string, GameObject>();

    public EffectPool()
    {
    }

    public void Push(string resource, GameObject effect)
    {
    }

    public void AddResource(string resource, GameObject effect)
    {
    }

    public void Clear()
    {
    }
}

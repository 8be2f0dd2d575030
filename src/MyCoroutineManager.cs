using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for code that is not a MonoBehaviour, on one object made at first use.
/// </summary>
public static class MyCoroutineManager
{
    private sealed class Runner : MonoBehaviour { }

    private static Runner runner;

    public static Coroutine StartCoroutine(IEnumerator routine)
    {
        if (!runner)
            runner = new GameObject("MyCoroutineManager").AddComponent<Runner>();
        return runner.StartCoroutine(routine);
    }
}

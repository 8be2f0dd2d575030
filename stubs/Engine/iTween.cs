// Stand-in for iTween: ScaleTo moves the object's localScale to the target over "time" seconds
// (after "delay"), stepped by the frame loop; Hash builds the argument table.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    private Vector3 from, to;
    private float duration, delay, elapsed;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i].ToString().ToLowerInvariant()] = args[i + 1];
        return table;
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        if (target == null) return;
        foreach (iTween old in target.GetComponents<iTween>()) Destroy(old);
        Vector3 scale = target.transform.localScale;
        Vector3 to = args["scale"] is Vector3 s ? s : scale;
        if (args.Contains("x")) to.x = Convert.ToSingle(args["x"]);
        if (args.Contains("y")) to.y = Convert.ToSingle(args["y"]);
        if (args.Contains("z")) to.z = Convert.ToSingle(args["z"]);
        iTween tween = target.AddComponent<iTween>();
        tween.from = scale;
        tween.to = to;
        tween.duration = args.Contains("time") ? Convert.ToSingle(args["time"]) : 1f;
        tween.delay = args.Contains("delay") ? Convert.ToSingle(args["delay"]) : 0f;
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        float k = duration <= 0f ? 1f : (elapsed - delay) / duration;
        // The scale moves linearly, and keys such as easetype or oncomplete are ignored. iTween
        // applies easing and calls back on completion.
        transform.localScale = Vector3.Lerp(from, to, k);
        if (k >= 1f) Destroy(this);
    }
}

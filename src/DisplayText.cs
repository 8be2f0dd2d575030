/*
 * A MonoBehaviour that holds a text, its UILabel, current and total length counters, a last-update
 * time, a 0.06 s update interval and a list of indexes, with a public onDisplayFinish callback
 * that BattleIntroPanel's two text fields are typed against.
 */
using System.Collections.Generic;
using UnityEngine;

public class DisplayText : MonoBehaviour
{
    private const float UPDATE_FREQUENCE = 0.06f;
    private string text;
    private UILabel label;
    private bool finish;
    private int curLength;
    private int length;
    private float lastTime;
    private List<int> indexList;
    public OnDisplayFinish onDisplayFinish;

    private bool mStart;
    
    public DisplayText()
    {
    }

    protected void Start()
    {
    }

    public void Reset()
    {
    }

    protected void Update()
    {
    }

    public void Finish()
    {
    }

    public delegate void OnDisplayFinish();
}

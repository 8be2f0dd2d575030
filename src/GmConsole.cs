using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class GmConsole : View
{
    /// <summary>
    /// Size constant for the command history.
    /// </summary>
    private const int History_Size = 10;

    private List<string> history;
    private int curIndex;

    private GameObject inp_cmd;
    private GameObject txt_content;

    protected override void onInit()
    {
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
    }

    protected override void onHide(Type childView = null)
    {
    }

    void Update()
    {
    }

    /// <summary>
    /// Spelled AddToHostory, and calls must use that spelling.
    /// </summary>
    private void AddToHostory(string cmd)
    {
    }

    protected override void Awake()
    {
    }

    /// <summary>
    /// Static, so every GmConsole instance shares it, and it starts null.
    /// </summary>
    static Dictionary<string, int> bkt = null;
}

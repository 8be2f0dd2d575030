/*
 * A GM command console view. Showing it hides the input and asks the server whether the user is a
 * GM, and the input appears only when the SUserIsGm reply arrives. Submitting sends the typed text
 * as a GM command, clears the field and appends the text to a history of the last ten commands,
 * which is shown in the content label.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using gm.msg;

public class GmConsole : View
{
    private const int History_Size = 10;

    private List<string> history;
    private int curIndex;

    private GameObject inp_cmd;
    private GameObject txt_content;
    private GameObject btn_close;

    protected override void onInit()
    {
        history = new List<string>();
        UIEventListener.Get(inp_cmd).onSubmit = OnSubmit;
        Bind(btn_close, delegate (GameObject go) { Hide(); });
        // The handler is a static slot on the message type, so this replaces any handler set there
        // before.
        SUserIsGm.handler = OnSUserIsGm;
    }

    protected override void onDestroy()
    {
    }

    /// <summary>
    /// The input opens once the server answers that the user is a GM.
    /// </summary>
    protected override void onShow(object param = null, Type childView = null)
    {
        // The input stays hidden until OnSUserIsGm runs, so a user the server does not confirm
        // never sees it.
        inp_cmd.SetActive(false);
        OnlineMgr.Ins.Send(new CCheckIsGm());
    }

    private void OnSUserIsGm(SUserIsGm msg)
    {
        inp_cmd.SetActive(true);
    }

    private void OnSubmit(GameObject go)
    {
        UIInput input = inp_cmd.GetComponent<UIInput>();
        string cmd = input.value;
        OnlineMgr.Ins.Send(new CGMCommand { cmd = cmd });
        AddToHostory(cmd);
        input.value = "";
    }

    protected override void onHide(Type childView = null)
    {
    }

    void Update()
    {
    }

    private void AddToHostory(string cmd)
    {
        history.Add(cmd);
        // With History_Size 10, the eleventh command drops the oldest, so ten stay.
        if (history.Count > History_Size)
            history.RemoveAt(0);
        // curIndex points one past the newest entry.
        curIndex = history.Count;
        SetLabelText(txt_content, string.Join("\n", history));
    }

    protected override void Awake()
    {
    }

    static Dictionary<string, int> bkt = null;
}

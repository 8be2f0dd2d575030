/*
 * Lets the player name a new role: the confirm button checks the trimmed input locally and sends
 * it in a CCreateRole request. The SCreateRole reply handler then shows the tip for a rejected
 * name. That handler is attached only while the panel is shown.
 */
using System;
using online.msg;
using UnityEngine;
using Share;

public class CreateRolePanel : View
{
    /// <summary>
    /// This is used as a set of characters, not as a pattern: a name holding any one of them is
    /// refused before it is sent.
    /// </summary>
    private const string REGEX_STRING = " `~!@#$%^&*()+=|{}':;',[].<>/?~！@#￥%&*（）——+|{}【】‘；：”“’。，、？\"‥…▪•";

    private string mRoleName;
    private readonly int ILLEGALITY_NAME_TIP = TextIdTable.RoleNameIllegality;
    private readonly int EMPTY_NAME_TIP = TextIdTable.RoleNameEmpty;
    private readonly int EXCEED_MAX_NAME_LENGTH_TIP = TextIdTable.RoleNameExceed;
    private readonly int CONTAINS_SENSITIVE_WORD_TIP = TextIdTable.RoleNameContainsSensitiveWord;
    private readonly int DUPLICATE_NAME_TIP = TextIdTable.RoleNameDuplicate;

    UIInput mInput;
    GameObject btn_random_name;
    GameObject btn_confirm;
    GameObject m_input;
    GameObject txt_role_name;

    public CreateRolePanel()
    {
    }

    protected override void onInit()
    {
        mInput = m_input.GetComponent<UIInput>();
        Bind(btn_confirm, OnClickConfirm);
        Bind(btn_random_name, OnClickRandomName);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        SCreateRole.handler += onSCreateRole;
    }

    protected override void onHide(Type childView = null)
    {
        SCreateRole.handler -= onSCreateRole;
    }

    static void showTip(int textId)
    {
        ViewManager.Ins.ShowModalView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(textId).content);
    }

    void OnClickConfirm(GameObject go)
    {
        // Trimming comes first, so input of only spaces counts as empty, and leading or trailing
        // spaces never reach the server.
        string name = mInput.value.Trim();
        if (name.Length == 0)
            showTip(EMPTY_NAME_TIP);
        else if (name.IndexOfAny(REGEX_STRING.ToCharArray()) >= 0)
            showTip(ILLEGALITY_NAME_TIP);
        else
        {
            mRoleName = name;
            OnlineMgr.Ins.Send(new CCreateRole { roleName = name }, typeof(SCreateRole));
        }
    }

    void OnClickRandomName(GameObject go) {
        // Range on ints excludes the upper bound, so names run from Player1000 to Player9999; the
        // label is set by hand to show the new value.
        mInput.value = "Player" + UnityEngine.Random.Range(1000, 10000);
        SetLabelText(txt_role_name, mInput.value);
    }

    void onSCreateRole(SCreateRole msg)
    {
        // Reply codes not listed here, success included, show nothing from this panel.
        switch (msg.code)
        {
            case SCreateRole.EMPTY_NAME: showTip(EMPTY_NAME_TIP); break;
            case SCreateRole.EXCEED_MAX_NAME_LENGTH: showTip(EXCEED_MAX_NAME_LENGTH_TIP); break;
            case SCreateRole.DUPLICATE_NAME: showTip(DUPLICATE_NAME_TIP); break;
            case SCreateRole.CONTAINS_SENSITIVE_WORD: showTip(CONTAINS_SENSITIVE_WORD_TIP); break;
        }
    }

    protected override void Awake() {
    }
}

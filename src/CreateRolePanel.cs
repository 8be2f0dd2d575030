using System;
using online.msg;
using UnityEngine;
using Share;

/// <summary>
/// Role creation: name input, random name and confirmation.
/// </summary>
public class CreateRolePanel : View
{
    /// <summary>
    /// Characters not allowed in a role name, in both ASCII and full-width forms.
    /// </summary>
    private const string REGEX_STRING = " `~!@#$%^&*()+=|{}':;',[].<>/?~！@#￥%&*（）——+|{}【】‘；：”“’。，、？\"‥…▪•";

    private string mRoleName;
    /// <summary>
    /// Text ids for each rejection reason of a role name.
    /// </summary>
    private readonly int ILLEGALITY_NAME_TIP = (int)TextIdTable.RoleNameIllegality;
    private readonly int EMPTY_NAME_TIP = (int)TextIdTable.RoleNameEmpty;
    private readonly int EXCEED_MAX_NAME_LENGTH_TIP = (int)TextIdTable.RoleNameExceed;
    private readonly int CONTAINS_SENSITIVE_WORD_TIP = (int)TextIdTable.RoleNameContainsSensitiveWord;
    private readonly int DUPLICATE_NAME_TIP = (int)TextIdTable.RoleNameDuplicate;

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

    void OnClickConfirm(GameObject go)
    {
    }

    void OnClickRandomName(GameObject go) {
    }

    /// <summary>
    /// Server reply to role creation. Duplicate or illegal names are reported with the tips above.
    /// </summary>
    void onSCreateRole(SCreateRole msg)
    {
    }

    protected override void Awake() {
    }
}

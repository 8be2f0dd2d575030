/*
 * Read-only dialog showing one piece of equipment: its name, level against the maximum, extra
 * description and props, taken from an EquipContext show parameter. It also holds the static
 * fillProps, which EquipMainPanel uses for its info area.
 */
using UnityEngine;
using cfg;

//装备信息
public class EquipmentInfoPanel : View
{
    private const int TXT_EQUIP_UPGRADE_MAX_LEVEL = 520;
    private const int TXT_BINGLI_LABEL = 97;
    private const int TXT_WULI_LABEL = 98;
    private const int TXT_ZHILI_LABEL = 99;


    /// <summary>
    /// Guards against a second Hide from repeated close taps; onShow resets it.
    /// </summary>
    private bool mHiding;
    private EquipContext mEquipContext;

    /********Unity组件Start********/
    private GameObject m_main;
    private GameObject txt_equip_name;
    private GameObject txt_upgrade_max;
    private GameObject m_equip_frame;
    private GameObject m_equip_icon;


    //grp
    private GameObject[] m_equip_props;
    private GameObject m_equip_propsObj;
    private GEquipProp grp_attribute_1;
    private GEquipProp grp_attribute_2;
    private GameObject txt_add_prop_desc;
    private GameObject m_equip_rank;

    //btn
    private GameObject btn_close;
    /********Unity组件End********/

    //构造函数
    public EquipmentInfoPanel()
    { }

    //初始化
    protected override void onInit()
    {
        Bind(btn_close, OnClickHide);
    }

    //销毁
    protected override void onDestroy()
    { }

    //界面打开时被调用
    protected override void onShow(object param = null, System.Type childView = null)
    {
        mHiding = false;
        // The parameter must be an EquipContext; a cast from any other type throws.
        mEquipContext = (EquipContext)param;
        fillEquipInfo();
    }

    //界面关闭时被调用
    protected override void onHide(System.Type childView = null)
    { }

    //填充装备信息
    private void fillEquipInfo()
    {
        // 有装备实例时按其等级，否则按配置的初始等级
        EquipmentCfg equipCfg = EquipmentCfg.Get(mEquipContext.equipTypeId);
        Equip equip = EquipmentMgr.Instance.GetEquip(mEquipContext.equipId);
        int level = equip != null ? equip.level : equipCfg.initLevel;
        SetLabelText(txt_equip_name, equipCfg.name);
        SetLabelText(txt_upgrade_max, string.Format(Strings.Get(TXT_EQUIP_UPGRADE_MAX_LEVEL).content, level, equipCfg.maxLevel));
        SetLabelText(txt_add_prop_desc, equipCfg.extraAttributeDesc);
        fillProps(new GEquipProp[] { grp_attribute_1, grp_attribute_2 }, equipCfg, level);
    }

    /// <summary>
    /// 属性行：不为零的属性依次填入，余下的行隐藏
    /// </summary>
    public static void fillProps(GEquipProp[] rows, EquipmentCfg equipCfg, int level)
    {
        // Label i names prop i. The loop stops when the rows are full, so with two rows and three
        // non-zero props the third prop is not shown.
        int[] labels = { TXT_BINGLI_LABEL, TXT_WULI_LABEL, TXT_ZHILI_LABEL };
        int[] props = EquipmentMgr.GetProps(equipCfg, level);
        int n = 0;
        for (int i = 0; i < props.Length && n < rows.Length; i++)
            if (props[i] != 0)
            {
                rows[n].gameObject.SetActive(true);
                SetLabelText(rows[n].txt_label, Strings.Get(labels[i]).content);
                SetLabelText(rows[n].txt_prop, props[i]);
                n++;
            }
        // Rows left over are hidden; e.g. a single non-zero prop hides the second row.
        for (; n < rows.Length; n++)
            rows[n].gameObject.SetActive(false);
    }

    //关闭界面
    private void OnClickHide(GameObject go)
    {
        if (mHiding)
            return;
        mHiding = true;
        Hide();
    }

    //初始化Unity组件
    protected override void Awake()
    {
    }
}

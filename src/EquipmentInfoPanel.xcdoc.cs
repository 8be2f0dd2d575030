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
    /// Blocks a second hide while the panel is already closing.
    /// </summary>
    private bool mHiding;
    /// <summary>
    /// Parameter passed in on show; it decides which equipment is displayed.
    /// </summary>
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
    { }

    //销毁
    protected override void onDestroy()
    { }

    //界面打开时被调用
    protected override void onShow(object param = null, System.Type childView = null)
    { }

    //界面关闭时被调用
    protected override void onHide(System.Type childView = null)
    { }

    //填充装备信息
    private void fillEquipInfo()
    {
    }

    //关闭界面
    private void OnClickHide(GameObject go)
    {
    }

    //初始化Unity组件
    protected override void Awake()
    {
    }
}

using System;
using UnityEngine;
using cfg;
using activity.msg;

///<summary>
///装备喂养界面
///</summary>
public class EquipUpgradePanel : View
{
    /// <summary>
    /// Text table keys; 97 to 99 label the three stat kinds shown in the property rows.
    /// </summary>
    private const int TXT_EQUIP_UPGRADE_MAX_LEVEL = 520;
    private const int TXT_BINGLI_LABEL = 97;
    private const int TXT_WULI_LABEL = 98;
    private const int TXT_ZHILI_LABEL = 99;
    public const int TXT_REACH_EQUIP_MAX_LEVEL = 521;
    /// <summary>
    /// The same key number can mean different text in another panel, as 859 does in the exchange
    /// panel.
    /// </summary>
    private const int TXT_NO_ENOUGH_MONEY = 36;
    private const int TXT_NO_UPGRADE_ITEM = 827;

    //Upgrade status
    private bool mHiding;
    private int mEquipId;
    private int mItemNum;
    /// <summary>
    /// Money needed for one upgrade, cached from the cost fill so the click handler can check the
    /// balance without working it out again.
    /// </summary>
    private int mNeedMoney;

    /********Unity组件Start********/
    //btn
    private GameObject btn_close;

    //main
    private GameObject m_main;
    private GameObject btn_upgrade;
    private GameObject txt_item_cost_num;
    private GameObject txt_money_cost;
    private GameObject txt_exp;
    private GameObject pgsb_exp;
    private GameObject m_item_icon;
    private GameObject txt_item_name;
    //props
    private GameObject[] m_equip_upgrade_props;
    private GameObject m_equip_upgrade_propsObj;
    private GEquipUpgradeProp grp_prop1;
    private GEquipUpgradeProp grp_prop2;    
    //equip info
    private GameObject txt_add_prop_desc;
    private GameObject m_equip_rank;
    private GameObject txt_equip_name;
    private GameObject txt_upgrade_max;
    private GameObject m_equip_icon;
    private GameObject m_equip_frame;
    //effect
    private GameObject m_effect_upgrade;
    /********Unity组件End********/

    //构造函数
    public EquipUpgradePanel()
    {
    }

    //初始化
    protected override void onInit()
    {
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时回调
    protected override void onShow(object param = null, Type childView = null)
    {
    }

    //点击强化按钮回调
    private void OnClickUpgrade(GameObject go)
    {
    }

    //界面关闭时回调
    protected override void onHide(Type childView = null)
    {
    }

    //点击关闭按钮回调
    private void OnClickClose(GameObject go)
    {
    }

    //填充装备信息
    private void fillEquipInfo()
    {
    }

    //填充强化道具信息
    private void fillItemInfo()
    {
    }

    private void fillUpgradeCost()
    {
    }

    private void fillUpgradeExp()
    {
    }

    //装备强化完成回调
    private void OnEquipUpgrade(int equipId)
    {
    }

    //播放装备属性改变提示动画
    private void showUpgradePropChangeTip(int equipId)
    {
    }

    //初始化Unity组件
    protected override void Awake()
    {
    }
}

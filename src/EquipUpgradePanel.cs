/*
 * Upgrade dialog for one piece of equipment, whose id arrives as the int show parameter. onShow
 * fills the name, the level cap and the current and next-level props, then the upgrade item's
 * name, its cost and the exp bar. fillUpgradeCost stores mItemNum and mNeedMoney, which
 * OnClickUpgrade checks before it sends. Upgrade events and item-change events refill the dialog
 * while it is shown.
 */
using System;
using UnityEngine;
using cfg;
using activity.msg;

///<summary>
///装备喂养界面
///</summary>
public class EquipUpgradePanel : View
{
    private const int TXT_EQUIP_UPGRADE_MAX_LEVEL = 520;
    private const int TXT_BINGLI_LABEL = 97;
    private const int TXT_WULI_LABEL = 98;
    private const int TXT_ZHILI_LABEL = 99;
    public const int TXT_REACH_EQUIP_MAX_LEVEL = 521;
    /// <summary>
    /// The same name can hold a different key in another panel, as it holds 859 in the exchange
    /// panel.
    /// </summary>
    private const int TXT_NO_ENOUGH_MONEY = 36;
    private const int TXT_NO_UPGRADE_ITEM = 827;

    //Upgrade status
    private bool mHiding;
    private int mEquipId;
    /// <summary>
    /// Items to spend on the next upgrade, from fillUpgradeCost; 0 blocks the upgrade.
    /// </summary>
    private int mItemNum;
    /// <summary>
    /// Money needed for those items, also from fillUpgradeCost.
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
        Bind(btn_close, OnClickClose);
        Bind(btn_upgrade, OnClickUpgrade);
    }

    //销毁
    protected override void onDestroy()
    {
    }

    //界面打开时回调
    protected override void onShow(object param = null, Type childView = null)
    {
        mHiding = false;
        // The parameter must be a boxed int equipment id; unboxing any other type throws
        // InvalidCastException.
        mEquipId = (int)param;
        EquipmentEvent.OnEquipUpgrade -= OnEquipUpgrade;
        EquipmentEvent.OnEquipUpgrade += OnEquipUpgrade;
        ItemEvent.itemChangedEvent -= OnItemChanged;
        ItemEvent.itemChangedEvent += OnItemChanged;
        fillEquipInfo();
        fillItemInfo();
    }

    //点击强化按钮回调
    private void OnClickUpgrade(GameObject go)
    {
        Equip equip = EquipmentMgr.Instance.GetEquip(mEquipId);
        // Checks run in order: max level, then no usable items, then not enough money. Only when
        // all pass is the request sent with mItemNum.
        if (equip.level >= EquipmentCfg.Get(equip.typeId).maxLevel)
            ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(TXT_REACH_EQUIP_MAX_LEVEL).content);
        else if (mItemNum == 0)
            ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(TXT_NO_UPGRADE_ITEM).content);
        else if (MonarchMgr.Instance.Money < mNeedMoney)
            ViewManager.Ins.ShowView<UIMessageBox>(LAYER_ALERT, cfg.Strings.Get(TXT_NO_ENOUGH_MONEY).content);
        else
            EquipmentMgr.Instance.UpgradeEquipment(mEquipId, mItemNum);
    }

    //界面关闭时回调
    protected override void onHide(Type childView = null)
    {
        EquipmentEvent.OnEquipUpgrade -= OnEquipUpgrade;
        ItemEvent.itemChangedEvent -= OnItemChanged;
    }

    //点击关闭按钮回调
    private void OnClickClose(GameObject go)
    {
        if (mHiding)
            return;
        mHiding = true;
        Hide();
    }

    //填充装备信息
    private void fillEquipInfo()
    {
        Equip equip = EquipmentMgr.Instance.GetEquip(mEquipId);
        EquipmentCfg equipCfg = EquipmentCfg.Get(equip.typeId);
        SetLabelText(txt_equip_name, equipCfg.name);
        SetLabelText(txt_add_prop_desc, equipCfg.extraAttributeDesc);
        SetLabelText(txt_upgrade_max, string.Format(cfg.Strings.Get(TXT_EQUIP_UPGRADE_MAX_LEVEL).content, equip.level, equipCfg.maxLevel));
        // 当前等级与下一级的属性
        int[] labels = { TXT_BINGLI_LABEL, TXT_WULI_LABEL, TXT_ZHILI_LABEL };
        // The next level is capped at maxLevel, so at the cap both columns show the same values.
        int[] props = EquipmentMgr.GetProps(equipCfg, equip.level);
        int[] nextProps = EquipmentMgr.GetProps(equipCfg, Math.Min(equip.level + 1, equipCfg.maxLevel));
        GEquipUpgradeProp[] rows = { grp_prop1, grp_prop2 };
        int n = 0;
        // Non-zero props fill the rows in order, and label i names prop i; e.g. props {0, 30, 12}
        // put the second label with 30 in row 1 and the third label with 12 in row 2.
        for (int i = 0; i < props.Length && n < rows.Length; i++)
            if (props[i] != 0)
            {
                rows[n].gameObject.SetActive(true);
                SetLabelText(rows[n].txt_label, cfg.Strings.Get(labels[i]).content);
                SetLabelText(rows[n].txt_prop1, props[i]);
                SetLabelText(rows[n].txt_prop2, nextProps[i]);
                n++;
            }
        // Rows left over are hidden.
        for (; n < rows.Length; n++)
            rows[n].gameObject.SetActive(false);
    }

    //填充强化道具信息
    private void fillItemInfo()
    {
        Equip equip = EquipmentMgr.Instance.GetEquip(mEquipId);
        SetLabelText(txt_item_name, ItemsCfg.Get(EquipmentCfg.Get(equip.typeId).upgradeItemId).name);
        // The cost is filled before the exp bar; both read the same equipment state.
        fillUpgradeCost();
        fillUpgradeExp();
    }

    private void fillUpgradeCost()
    {
        // 升到下一级所需的道具数，不超过拥有的数量
        Equip equip = EquipmentMgr.Instance.GetEquip(mEquipId);
        EquipmentCfg equipCfg = EquipmentCfg.Get(equip.typeId);
        // Row of the upgrade table for the current level; its exp and money arrays are indexed by
        // the equipment's quality.
        EquipmentUpgradeCfg upgradeCfg = EquipmentUpgradeCfg.Get(equip.level);
        int itemHeld = ItemMgr.Instance.GetItemNum(equipCfg.upgradeItemId);
        // Exp still missing for this level, never negative.
        int needExp = Math.Max(0, upgradeCfg.exp[equipCfg.quality] - equip.exp);
        // Ceiling division, then capped by the held count: needing 250 exp at 100 per item gives
        // (250+99)/100 = 3, and holding 2 gives 2.
        mItemNum = Math.Min(itemHeld, (needExp + equipCfg.upgradeExpPerItem - 1) / equipCfg.upgradeExpPerItem);
        // Money scales with the item count: 2 items at 50 each cost 100.
        mNeedMoney = mItemNum * upgradeCfg.upgradeMoneyPerItem[equipCfg.quality];
        // Shown as used/held.
        SetLabelText(txt_item_cost_num, mItemNum + "/" + itemHeld);
        SetLabelText(txt_money_cost, mNeedMoney);
    }

    private void fillUpgradeExp()
    {
        Equip equip = EquipmentMgr.Instance.GetEquip(mEquipId);
        int needExp = EquipmentUpgradeCfg.Get(equip.level).exp[EquipmentCfg.Get(equip.typeId).quality];
        SetLabelText(txt_exp, equip.exp + "/" + needExp);
        // Fraction of this level's exp; a zero requirement shows a full bar instead of dividing by
        // zero.
        SetProgressBar(pgsb_exp, needExp == 0 ? 1f : (float)equip.exp / needExp);
    }

    //装备强化完成回调
    private void OnEquipUpgrade(int equipId)
    {
        // Upgrades of other equipment are ignored.
        if (equipId != mEquipId)
            return;
        fillEquipInfo();
        fillItemInfo();
    }

    //强化道具数量改变回调
    private void OnItemChanged(int itemId, int num)
    {
        // Only the upgrade item of this equipment triggers a refill, which recomputes mItemNum and
        // mNeedMoney.
        if (itemId == EquipmentCfg.Get(EquipmentMgr.Instance.GetEquip(mEquipId).typeId).upgradeItemId)
            fillItemInfo();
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

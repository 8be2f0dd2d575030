/*
 * Shows the drops of one sweep result. onShow wraps the SweepResult's Win drops in a SweepReward,
 * and PackagingItem flattens heroes, items, equipment, exp and money into listItem. Each entry is
 * then written by index into the single m_cell through fillRewards2_FillFunc. Every icon or
 * resource used along the way adds a release handler to mCloseHandlers, which onDestroy runs after
 * stopping the panel's four sounds. Only the back button has an action: it pops the view.
 */
using cfg;
using packages.msg;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A. 结算界面有五个阶段(layout相关的)
/// 第一阶段奖励
/// 第二阶段奖励
/// 第三阶段奖励
/// 第四阶段奖励
/// 第五阶段奖励
/// 结算界面整体进入
/// </summary>
public class SaodangPanel : View
{
    /// <summary>
    /// PackagingItem multiplies exp and money by the first two; the hunli and wood ones are not
    /// read.
    /// </summary>
    private const int EXP_INCREASE_TIMES = 5;
    private const int MONEY_INCREASE_TIMES = 5;
    private const int HUNLI_INCREASE_TIMES = 5;
    private const int WOOD_INCREASE_TIMES = 5;
    private const int CellNUM = 7;
    /// <summary>
    /// Rebuilt on each onShow with type 1, and fillRewards1 also replaces it; PackagingItem reads
    /// it.
    /// </summary>
    SweepReward sweepReward;

    /// <summary>
    /// 阶段(script相关的)
    /// </summary>
    private enum Phase
    {
        BattleEffect = 0,
        UIAnimation = 1,
        WaittingClick = 2
    }
    #region 提示相关

    /// <summary>
    /// 阶段 - 负责流程控制
    /// </summary>
    private Phase mPhase;

    /// <summary>
    /// 奖励数目
    /// </summary>
    private int mRewardCount;

    /// <summary>
    /// 战斗胜利音效
    /// </summary>
    private int mWinSoundInstanceId;

    /// <summary>
    /// 扫荡界面背景音效
    /// </summary>
    private int mSaodangSoundInstanceId;

    /// <summary>
    /// 经验累计音效
    /// </summary>
    private int mExpSoundInstanceId;

    /// <summary>
    /// 银两累计音效
    /// </summary>
    private int mMoneySoundInstanceId;

    #endregion

    #region 扫荡奖励

    /// <summary>
    /// Intermediate record made by toDrops: one dictionary entry plus the drop type of the
    /// dictionary it came from.
    /// </summary>
    private class Drop
    {
        public int id;
        public int num;
        public int type;
    }

    /// <summary>
    /// A row of listItem, in display order. type is 1 for hero and id-31 rows, 2 for exp and money,
    /// and otherwise the DropType of the item or equipment.
    /// </summary>
    private class DropItem
    {
        public int id;
        public int num;
        public int type;
        public DropItem(int id,int num,int type)
        {
            this.id = id;
            this.num = num;
            this.type = type;
        }
    }

    /// <summary>
    /// 滚动面板
    /// </summary>
    private UIScrollPanel2 mUIScrollPanel;
    /// <summary>
    /// 掉落木材
    /// </summary>
    private int dropWoodNum;
    /// <summary>
    /// 掉落武将
    /// </summary>
    private int dropHeroNum;
    /// <summary>
    /// 真实奖励
    /// </summary>
    private List<DropItem> listItem;
    #endregion
    #region Widget define

    private GameObject m_bg;
    private GameObject m_effect;

    /// <summary>
    /// 结算界面奖励
    /// </summary>
    private GameObject m_result;

    private GameObject m_caption_win;

    /// <summary>
    /// 结算演示中的奖励
    /// </summary>
    private GameObject m_reward;
    /// <summary>
    /// fillReward hides every object in this array before it fills a grid, so it must hold no null
    /// entries.
    /// </summary>
    private GameObject[] m_rewards;

    /// <summary>
    /// 结算界面的奖励，其实是成组的，使用的时候是两个array同时操作
    /// </summary>
    private GameObject m_rewardsObj;

    /// <summary>
    /// 结算演示界面奖励物品，总共有五个
    /// </summary>
    private GBattleResultRewardGrid grp_item_1;
    private GBattleResultRewardGrid grp_item_2;
    private GBattleResultRewardGrid grp_item_3;
    private GBattleResultRewardGrid grp_item_4;
    private GBattleResultRewardGrid grp_item_5;

    /// <summary>
    /// 没有用到，零六年前用于演示动画用的卡片
    /// </summary>
    private GameObject m_reward_card_parent;
    private GBattleResultRewardCard m_reward_card;

    /// <summary>
    /// 结算界面基础奖励
    /// </summary>
    private GameObject[] m_basicReward;
    private GameObject m_basicRewardObj;
    private GBasicReward grp_1;
    private GBasicReward grp_2;
    private GBasicReward grp_3;


    private GameObject m_click_continue;
    private GameObject m_reward2;

    /// <summary>
    /// 结算演示界面基础奖励，其实是成组的，使用的时候是两个array同时操作
    /// </summary>
    private GameObject[] m_basicReward2;
    private GameObject m_basicReward2Obj;
    private GBasicReward grp_1_0;
    private GBasicReward grp_2_0;
    private GBasicReward grp_3_0;
    private GBasicReward grp_4;

    private GameObject scp_rewards;
    /// <summary>
    /// The only cell onShow touches: its reward grids are hidden, then each listItem entry is
    /// written into it.
    /// </summary>
    private SweepItemCell m_cell;
    #endregion
    #region Public Instance Method

    protected override void onInit()
    {
        // Widgets are found by path under mRoot, this view's transform. A renamed node makes
        // FindChild return null, and the .gameObject call that follows throws.
        GameObject title_result = mRoot.FindChild("anim/title_result").gameObject;
        // Each widget's Localize component is turned off before its text or sprite is written
        // here.
        title_result.GetComponent<Localize>().enabled = false;
        title_result.GetComponent<UILabel>().text = L.Get(cMsgID.MsgID_Saodang_Result_Item);

        GameObject btn_back = mRoot.FindChild("btn_back").gameObject;
        btn_back.GetComponent<Localize>().enabled = false;
        btn_back.GetComponent<ButtonLabel>().text = L.Get(cMsgID.MsgID_Saodang_Back);

        GameObject sp = mRoot.FindChild("anim/clmn_0/panel_tips/clmn/bg (1)").gameObject;
        sp.GetComponent<Localize>().enabled = false;
        // L.Get with a string key returns the key unchanged, so the sprite name set is exactly
        // xd_panel_bg.
        sp.GetComponent<UISprite>().spriteName = L.Get("xd_panel_bg") ;

        GameObject sp_tip = mRoot.FindChild("anim/clmn_0/panel_tips/clmn/bg (1)/sp_vline").gameObject;
        sp_tip.GetComponent<Localize>().enabled = false;
        Utils.AddTextureComponent(sp_tip, L.Get("xd_btn_znpx"));

        GameObject scp = mRoot.FindChild("anim/clmn_0/panel_tips/clmn/bg (1)/scp_rewards").gameObject;
        // The scroll panel fills rows through fillRewards2_FillFunc, which indexes listItem, so
        // rows can only be filled after PackagingItem has built it.
        scp.GetComponent<UIScrollPanel2>().OnFillItem = fillRewards2_FillFunc;
        // OnPress(false) goes to every child of grp_1_0, grp_2_0, grp_3_0 and grp_4, so all four
        // must be assigned before onInit runs.
        for (int index = 0; index < this.grp_1_0.transform.childCount; index++)
        {
            UICamera.Notify(this.grp_1_0.transform.GetChild(index).gameObject, "OnPress", false);
        }
        for (int index = 0; index < this.grp_2_0.transform.childCount; index++)
        {
            UICamera.Notify(this.grp_2_0.transform.GetChild(index).gameObject, "OnPress", false);
        }
        for (int index = 0; index < this.grp_3_0.transform.childCount; index++)
        {
            UICamera.Notify(this.grp_3_0.transform.GetChild(index).gameObject, "OnPress", false);
        }
        for (int index = 0; index < this.grp_4.transform.childCount; index++)
        {
            UICamera.Notify(this.grp_4.transform.GetChild(index).gameObject, "OnPress", false);
        }
        // OnClick filters by name, so only btn_back pops the view.
        Bind(btn_back, OnClick);
    }

    protected override void onDestroy()
    {
        BattleSoundMgr.Instance.StopSound(mSaodangSoundInstanceId);
        BattleSoundMgr.Instance.StopSound(mWinSoundInstanceId);
        BattleSoundMgr.Instance.StopSound(mExpSoundInstanceId);
        BattleSoundMgr.Instance.StopSound(mMoneySoundInstanceId);
        // Runs last and releases everything queued by fillRewards2_FillFunc and SetResourceAsset.
        // Handlers are only ever added, so the releases from each onShow wait until here.
        mCloseHandlers();
    }

    /// <summary>
    /// param: the SweepResult to show; its drops fill the reward cell.
    /// </summary>
    protected override void onShow(object param = null, System.Type childView = null)
    {
        sweepReward = new SweepReward();
        sweepReward.type = 1;
        // param must be a SweepResult: another type throws InvalidCastException, and null makes
        // the .Win access throw. A null Win becomes a new DropDetail, and toDrops and the
        // dropProps check treat null dictionaries as empty.
        sweepReward.dropDetail = ((SweepResult)param).Win ?? new DropDetail();
        // PackagingItem has to run before the loop below, because it replaces listItem.
        PackagingItem();
        fillRewards2();
        // The slots of an earlier result go first, so only this result's drops show.
        foreach (GBattleResultRewardGrid grid in m_cell.GetComponentsInChildren<GBattleResultRewardGrid>())
        {
            grid.gameObject.SetActive(false);
        }
        // Every entry goes into the same m_cell, each with its own index, so how the entries
        // appear depends on SweepItemCell.FillItem.
        for (int i = 0; i < listItem.Count; i++)
        {
            fillRewards2_FillFunc(m_cell.gameObject, i);
        }
        base.onShow(param, childView);
    }

    protected override void onHide(System.Type childView = null)
    {
    }

    #endregion

    #region Private Instance Method

    private void OnClick(GameObject go)
    {
        if (string.Compare(go.name, "btn_back") == 0)
        {
            PopView();
        }
    }

    /// <summary>
    /// Fills the visible rows of mUIScrollPanel by position. listItem needs at least as many
    /// entries as viewItems, or listItem[i] throws ArgumentOutOfRangeException.
    /// </summary>
    private void fillRewards()
    {
        for (int i = 0; i < mUIScrollPanel.viewItems.Count; i++)
        {
          SweepItemCell TmpCell = mUIScrollPanel.viewItems[i].GetComponent<SweepItemCell>();
          DropItem di = listItem[i];
          TmpCell.FillItem(i, di.id, di.num, di.type);
        }
        mUIScrollPanel.ResetOriginalPosition();
        mUIScrollPanel.Commit();
    }

    private void fillRewards2()
    {
        this.scp_rewards.SetActive(true);
    }

    /// <summary>
    /// Writes listItem[index] into the cell at go and queues a release of that cell's
    /// resourceAsset. onShow passes the same cell for each index, so several handlers share it; the
    /// first to run releases the asset and nulls it, and the rest do nothing.
    /// </summary>
    private void fillRewards2_FillFunc(GameObject go, int index)
    {
        int num = listItem[index].num;
        int id = listItem[index].id;
        int type = listItem[index].type;
        SweepItemCell item = go.GetComponent<SweepItemCell>();
        item.FillItem(index, id, num, type);
        mCloseHandlers += delegate ()
        {
            if (item.resourceAsset != null)
            {
                LoadMgr.Instance.ReleaseResource(item.resourceAsset);
                item.resourceAsset = null;
            }
        };
    }

    /// <summary>
    /// Replaces sweepReward with fixed props and type 0. Passed through PackagingItem it gives an
    /// exp row of 5 and a money row of 10; the HunLi entry of 3 is not read.
    /// </summary>
    private void fillRewards1()
    {
        this.sweepReward = new SweepReward();
        sweepReward.dropDetail = new DropDetail();
        sweepReward.dropDetail.dropHeroes = new Dictionary<int, int>();
        sweepReward.dropDetail.dropItems = new Dictionary<int, int>();
        sweepReward.dropDetail.dropProps = new Dictionary<int, int>();
        sweepReward.dropDetail.dropProps[DropType.Exp] = 1;
        sweepReward.dropDetail.dropProps[DropType.Money] = 2;
        sweepReward.dropDetail.dropProps[DropType.HunLi] = 3;
    }

    /// <summary>
    /// listItem order: hero rows, or for a sweep the id-31 and hero slots; then items, then
    /// equipment, each in their dictionary's enumeration order; then exp; then money.
    /// </summary>
    private void PackagingItem()
    {
        DropDetail dropDetail = sweepReward.dropDetail;
        List<Drop> heros = toDrops(dropDetail.dropHeroes, DropType.Hero);
        List<Drop> drops = toDrops(dropDetail.dropItems, DropType.Item);
        drops.AddRange(toDrops(dropDetail.dropEquips, DropType.Equip));
        int exp = 0, money = 0;
        if (dropDetail.dropProps != null)
        {
            // A missing key leaves exp or money at 0, which skips its row below.
            dropDetail.dropProps.TryGetValue(DropType.Exp, out exp);
            dropDetail.dropProps.TryGetValue(DropType.Money, out money);
        }
        listItem = new List<DropItem>();
        // Type 0 lists every dropped hero. Any other type uses the slot counts dropWoodNum and
        // dropHeroNum instead.
        if (sweepReward.type == 0)
        {
            for (int i = 0; i < heros.Count; i++)
            {
                listItem.Add(new DropItem(heros[i].id, heros[i].num, 1));
            }
        }
        else
        {
            // Example: dropWoodNum 2, dropHeroNum 3 and two heroes give two id-31 rows, both
            // heroes, then one id-31 row for the third slot. When dropHeroNum is below the hero
            // count, the extra heroes are not listed and the padding loop adds nothing.
            for (int i = 0; i < this.dropWoodNum; i++)
            {
                listItem.Add(new DropItem(31, 1, 1));
            }
            // Reads heros[i] for i below dropHeroNum, stopping at heros.Count.
            for (int i = 0; i < this.dropHeroNum && i < heros.Count; i++)
            {
                listItem.Add(new DropItem(heros[i].id, heros[i].num, 1));
            }

            for (int j = 0; j < this.dropHeroNum - heros.Count; j++)
            {
                listItem.Add(new DropItem(31, 1, 1));
            }
        }

        for (int i = 0; i < drops.Count; i++)
        {
            // An item drop sets mPhase to WaittingClick; equipment leaves it unchanged.
            if (DropType.Item == drops[i].type)
            {
                this.mPhase = SaodangPanel.Phase.WaittingClick;
            }

            Drop drop = drops[i];
            listItem.Add(new DropItem(drop.id, drop.num, drop.type));
        }
        if (exp > 0)
        {
            Drop drop = new Drop();
            drop.id = 1;
            // Example: 40 exp is shown as 200, since EXP_INCREASE_TIMES is 5.
            drop.num = exp * EXP_INCREASE_TIMES;
            drop.type = 2;
            listItem.Add(new DropItem(drop.id, drop.num, drop.type));
        }
        if (money > 0)
        {
            Drop drop = new Drop();
            // The money row uses id 2 and type 2 and is scaled the same way: 30 money shows as
            // 150.
            drop.id = 2;
            drop.num = money * MONEY_INCREASE_TIMES;
            drop.type = 2;
            listItem.Add(new DropItem(drop.id, drop.num, drop.type));
        }

        // With nothing to list, the phase is also WaittingClick.
        if (listItem.Count == 0)
        {
            this.mPhase = SaodangPanel.Phase.WaittingClick;
        }
    }

    /// <summary>
    /// A null map gives an empty list, so a missing category adds no rows.
    /// </summary>
    private static List<Drop> toDrops(Dictionary<int, int> map, int type)
    {
        List<Drop> list = new List<Drop>();
        if (map != null)
        {
            foreach (KeyValuePair<int, int> pair in map)
            {
                list.Add(new Drop { id = pair.Key, num = pair.Value, type = type });
            }
        }
        return list;
    }

    /// <summary>
    /// Shows the grid and its icon, hides the fragment mask and all of m_rewards, then loads an
    /// icon by dropType. A dropType of 2 stops after that setup: no icon, no click binding and no
    /// count label.
    /// </summary>
    private void fillReward(GBattleResultRewardGrid gBattleResultRewardGrid, int id, int num, int dropType)
    {
        gBattleResultRewardGrid.gameObject.SetActive(true);
        gBattleResultRewardGrid.m_reward_icon.gameObject.SetActive(true);
        gBattleResultRewardGrid.m_frag_mask.gameObject.SetActive(false);

        this.SetActiveGameObject(this.m_rewards, false);

        int type = 0;

        if (dropType != 2)
        {
            switch (dropType)
            {
                case DropType.GongJi:
                    type = 0;
                    break;
                case DropType.NaiLi:
                    type = 1;
                    LoadSprite(gBattleResultRewardGrid.m_reward_icon, "system_atlas", "ico_yins_junling_m",
                         false, false, delegate (string asset)
                         {
                             // Each icon callback queues a release of the atlas name through
                             // SetResourceAsset, unless mRoot.gameObject compares equal to null.
                             if (mRoot.gameObject == null)
                             {
                                 return;
                             }
                             SetResourceAsset(asset);
                         });
                    break;
                case DropType.Hero:
                    type = 2;
                    // An unknown hero id returns here, so the grid stays shown with no binding and
                    // keeps its previous count text.
                    HeroCfg heroType = HeroCfg.Get(id);
                    if(heroType == null)
                    {
                        return;
                    }
                    LoadSprite(gBattleResultRewardGrid.m_reward_icon, HeroModelCfg.Get(heroType.modelId).headAtlas, HeroModelCfg.Get(heroType.modelId).headSprite,
                         false, false, delegate (string asset)
                         {
                             if (mRoot.gameObject == null)
                             {
                                 return;
                             }
                             SetResourceAsset(asset);
                         });
                    break;
                case DropType.Item:
                    ItemsCfg itemCfg = ItemsCfg.Get(id);

                    type = 3;
                    LoadSprite(gBattleResultRewardGrid.m_reward_icon, itemCfg.iconAtlas, itemCfg.iconSprite,
                         false, false, delegate (string asset)
                         {
                             if (mRoot.gameObject == null)
                             {
                                 return;
                             }
                             SetResourceAsset(asset);
                         });

                    break;
                case DropType.Equip:
                    EquipmentCfg equipType = EquipmentCfg.Get(id);

                    type = 4;
                    LoadSprite(gBattleResultRewardGrid.m_reward_icon, equipType.atlas, equipType.picPath,
                         false, false, delegate (string asset)
                         {
                             if (mRoot.gameObject == null)
                             {
                                 return;
                             }
                             SetResourceAsset(asset);
                         });

                    break;
                case DropType.RandomItem:
                    ItemsCfg gemCfg = ItemsCfg.Get(id);

                    type = 5;
                    LoadSprite(gBattleResultRewardGrid.m_reward_icon, gemCfg.iconAtlas, gemCfg.iconSprite,
                         false, false, delegate (string asset)
                         {
                             if (mRoot.gameObject == null)
                             {
                                                            return;
                                                     }
                             SetResourceAsset(asset);
                         });

                    break;
                default:
                    break;
            }

            // Grid clicks go to OnClickRewardGrid, which does nothing.
            Bind(gBattleResultRewardGrid.gameObject, OnClickRewardGrid);

            gBattleResultRewardGrid.txt_reward_num.GetComponent<UILabel>().text = num.ToString();
        }



    }

    private void OnClickRewardGrid(GameObject go)
    {
    }

    private void SetActiveGameObject(GameObject[] gos, bool active)
    {
        for (int i = 0; i < gos.Length; i++)
        {
            gos[i].SetActive(active);
        }
    }

    private void SetActiveGameObject(GameObject go, bool active)
    {
        go.SetActive(active);
    }

    // 界面根节点
    private Transform mRoot { get { return transform; } }

    // 面板关闭时执行：释放所加载的图标资源
    private Utils.VoidDelegate mCloseHandlers = delegate () { };

    // 图标经 View 的图集加载设上，所用图集名交给回调
    private void LoadSprite(GameObject go, string atlas, string sprite, bool grey, bool cache, Utils.DataDelegate<string> onLoaded) { SetUISpriteName(go, atlas, sprite, grey); onLoaded(atlas); }

    /// <summary>
    /// Adds one release per call, so an atlas loaded for three grids is released three times on
    /// destroy.
    /// </summary>
    private void SetResourceAsset(string asset) { mCloseHandlers += delegate () { LoadMgr.Instance.ReleaseResource(asset); }; }

    // 文本：本项目的文本表 cfg.Strings 按数字 id 取；图名的键即图名本身
    private static class L { public static string Get(string key) { return key; } public static string Get(int id) { return Strings.Get(id).content; } }
    /// <summary>
    /// Ids are looked up in cfg.Strings through L.Get(int). Strings.Get returns null for an id it
    /// lacks, and the .content read then throws.
    /// </summary>
    private static class cMsgID { public const int MsgID_Saodang_Result_Item = 2104, MsgID_Saodang_Back = 2105; }
    #endregion

    #region ScriptBabel
    /// <summary>
    /// m_cell starts null here, so it has to be set before onShow dereferences it.
    /// </summary>
    protected override void Awake() { m_cell = null; }
    #endregion
}

/// <summary>
/// Drops plus a source flag; PackagingItem reads the flag through sweepReward.type to choose its
/// hero branch.
/// </summary>
public class SweepReward
{
    public int type;//0表示副本普通掉落
    //1表示扫荡掉落
    //并且使用message模块的DropDetail
    public DropDetail dropDetail;
}

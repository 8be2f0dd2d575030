/*
 * In onInit, binds each main-menu button to open one panel on the dialog layer through Open,
 * passing whatever context that panel takes. The practice, skill and lianxie buttons first go
 * through PickHero, which opens the hero selector for a single pick. The target panel opens with
 * the picked hero only when the player confirms with a hero picked. The login reward button also
 * raises IntroductionEvent.onClickMainPanelLoginGift after asking for its panel.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The main menu, the one panel that ViewManager.DestroyAll keeps: a button a panel that the player
/// opens from the main screen.
/// </summary>
public class UIMainMenu : View
{
    GameObject btn_zhanyi;
    GameObject btn_trial;
    GameObject btn_hero_search;
    GameObject btn_sell_hero;
    GameObject btn_package;
    GameObject btn_equip;
    GameObject btn_formation;
    GameObject btn_practice;
    GameObject btn_skill;
    GameObject btn_lianxie;
    GameObject btn_juntuan;
    GameObject btn_juntuanzhan;
    GameObject btn_chat;
    GameObject btn_rank;
    GameObject btn_role;
    GameObject btn_exchange;
    GameObject btn_vip;
    GameObject btn_vip_libao;
    GameObject btn_login_reward;
    GameObject btn_online_reward;
    GameObject btn_welfare;
    GameObject btn_shop;
    GameObject btn_gm;

    protected override void onInit()
    {
        // The zhanyi panel opens at ChapterMgr's current chapter, and the trial panel gets the
        // current legend chapter id.
        Bind(btn_zhanyi, go => Open<ZhanyiPanel>(new OpenStageContext { chapterId = ChapterMgr.Instance.CurrentChapterId }));
        Bind(btn_trial, go => Open<TrialPanel>(ChapterMgr.Instance.CurLegendChapterId));
        Bind(btn_hero_search, go => Open<HeroSearchPanel>());
        Bind(btn_sell_hero, go => Open<SellHeroPanel>());
        Bind(btn_package, go => Open<PackagePanel>());
        Bind(btn_equip, go => Open<EquipMainPanel>());
        Bind(btn_formation, go => Open<FormationPanel>());
        Bind(btn_practice, go => PickHero(hero => Open<HeroPracticePanel>(hero.heroId)));
        // FirstOrDefault gives 0 when the hero has no skills, so the panel then gets skill 0.
        Bind(btn_skill, go => PickHero(hero => Open<UpgradeSkillPanel>(new KeyValuePair<long, int>(hero.heroId, hero.skills.FirstOrDefault()))));
        // The lianxie ids come from the hero's HeroCfg row; an empty list likewise gives 0.
        Bind(btn_lianxie, go => PickHero(hero => Open<HeroLianXiePanel>(new KeyValuePair<long, int>(hero.heroId, cfg.HeroCfg.Get(hero.typeId).lianXieIds.FirstOrDefault()))));
        Bind(btn_juntuan, go => Open<JunTuanMainPanel>());
        Bind(btn_juntuanzhan, go => Open<JuntuanzhanMainPanel>());
        Bind(btn_chat, go => Open<ChatPanel>());
        Bind(btn_rank, go => Open<RankPanel>());
        Bind(btn_role, go => Open<RoleInfoPanel2>());
        Bind(btn_exchange, go => Open<ExchangePanel>());
        Bind(btn_vip, go => Open<VipRightPanel>());
        Bind(btn_vip_libao, go => Open<VipLibaoPanel>());
        Bind(btn_login_reward, OnClickLoginReward);
        Bind(btn_online_reward, go => Open<OnlineRewardPanel>());
        Bind(btn_welfare, go => Open<WelfareView>());
        Bind(btn_shop, go => Open<ShopPanel>());
        Bind(btn_gm, go => Open<GmConsole>());
    }

    protected override void onDestroy()
    {
    }

    static void Open<T>(object param = null) where T : View
    {
        // Every panel opened from this menu goes on LAYER_DIALOG.
        ViewManager.Ins.ShowView<T>(LAYER_DIALOG, param);
    }

    /// <summary>
    /// The hero picker with one pick; ok goes on with the picked hero.
    /// </summary>
    static void PickHero(Utils.DataDelegate<HeroInfo> onPicked)
    {
        // The same list object goes to the selector as selected and is read again in onOk, so ok
        // sees what was picked; with nothing picked, onPicked is not called.
        List<HeroInfo> selected = new List<HeroInfo>();
        Open<HeroSelectPanel>(new HeroSelectArg { heros = HeroMgr.Instance.GetHeros(), selected = selected, maxNum = 1,
            onOk = delegate { if (selected.Count > 0) onPicked(selected[0]); } });
    }

    void OnClickLoginReward(GameObject go)
    {
        Open<LoginRewardPanel>();
        // Raised only when it has a subscriber, and only after the panel is asked to open.
        if (IntroductionEvent.onClickMainPanelLoginGift != null)
            IntroductionEvent.onClickMainPanelLoginGift();
    }
}

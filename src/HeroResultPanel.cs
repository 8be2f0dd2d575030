/*
 * HeroResult carries the outcome of a hero upgrade or evolve: the material heroes, the hero's
 * level, evolve, exp, zhanli and ids, plus an Upgrade/Evolve type. HeroResultPanel receives it as
 * its show param. fillInfo then counts the materials and writes the level into both the
 * current-level label and the level row's after value. A click on the mask hides the panel. The
 * constants hold animation distances, the card interval and the exp growth rate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroResult
{
    public List<HeroInfo> materials;

    public int heroTypeId;
    public int level;
    public int xiuLianLevel;
    public string name;
    public int evolve;
    public int exp;
    public long heroId;
    public int addOn;
    public int zhanli;

    public Type type;

    public enum Type
    {
        Upgrade,
        Evolve
    }
}

public class HeroResultPanel : View
{
    private const float MATERIAL_CARDS_MOVE_STRENGTH = 10f; //材料卡片移动幅度 - 单位像素
    private const float MATERIAL_EFFECTS_MOVE_STRENGTH = 25f; //材料爆炸虚影移动幅度 - 单位像素

    private const int CARD_INTERVAL = 150; //材料卡片飞行间隔 - 单位毫秒

    private const float EXP_GROW_SPEED = 4f; //每个loop增长4次

    /// <summary>
    /// Set on each show from the param and read by fillInfo.
    /// </summary>
    private HeroResult mHeroResult;
    private bool mPlaying;
    private int mMaterialCardCount;
    private readonly List<GameObject> mListMaterialCard;
    private readonly List<GameObject> mListMaterialEffect;
    private readonly List<GameObject> mListOtherEffect;
    //delay process
    private int mCardFlyInstanceId = 0;
    private int mCardShineInstanceId = 0;
    private int mExpMoveInstanceId = 0;

    private GameObject m_caption;
    private GameObject m_caption_evolve;
    private GameObject m_caption_upgrade;
    private GameObject m_exp_grow;
    private GameObject txt_cur_level;
    private GameObject pgsb_exp;
    private GameObject m_continue;
    private GameObject m_skip_animation;
    private GameObject m_result;
    private GameObject m_result_upgrade;
    private GHeroPropChange m_bingli_upgrade;
    private GHeroPropChange m_wuli_upgrade;
    private GHeroPropChange m_zhili_upgrade;
    private GHeroPropChange m_level_upgrade;
    private GHeroPropChange m_zhanli_upgrade;
    private GameObject m_evolve_upgrade;
    private GameObject txt_evolve_name;
    private GameObject m_main_card;
    private GameObject m_mainCardInfo;
    private GameObject m_main_card_effect1;
    private GameObject m_main_card_effect2;
    private GameObject m_material_card;
    private GameObject m_info;
    private GameObject m_material_cards;
    private GameObject m_material_explode_effect;
    private GameObject m_main_card_pos;
    private GameObject m_material_effects;
    private GameObject m_material_effect;
    private GameObject m_material_explode_effects;
    private GameObject m_mask;

    public HeroResultPanel()
    {
    }

    protected override void onInit()
    {
        // Binds the mask, so any click on it closes the panel.
        Bind(m_mask, OnClickMask);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // Direct cast: a param of another type throws InvalidCastException. A null param passes
        // the cast but then fails in fillInfo when materials is read.
        mHeroResult = (HeroResult) param;
        fillInfo();
    }

    protected override void onHide(Type childView = null)
    {
    }

    private void OnClickMask(GameObject go)
    {
        Hide();
    }

    private void fillMainCard(bool original)
    {
    }

    private void fillMaterialCards()
    {
    }

    private void fillInfo()
    {
        // Cached from the list; an empty materials list gives 0.
        mMaterialCardCount = mHeroResult.materials.Count;
        SetLabelText(txt_cur_level, mHeroResult.level);
        // The same level goes to the current-level label and to the after value of the level
        // change row.
        SetLabelText(m_level_upgrade.txt_after, mHeroResult.level);
    }

    private void reset()
    {
    }

    private void skipAnimation()
    {
    }

    protected override void Awake()
    {
    }
}

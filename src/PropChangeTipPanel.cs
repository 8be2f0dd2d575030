/*
 * A View with tip objects, text ids and an atlas field, whose lifecycle overrides and reset all
 * have empty bodies. PropChangeContext holds four integer values, one for each member of its Type
 * enum.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PropChangeTipPanel : View
{
    /// <summary>
    /// The same timing values RewardTip uses, where a tip is shown 0.7 seconds plus 0.3 seconds of
    /// movement.
    /// </summary>
    private const float MOVE_DISTANCE = 40;
    private const float SHOW_DURATION = 0.7f;
    private const float MOVE_DURATION = 0.3f;

    /// <summary>
    /// Numeric text ids: the minus ones are 128 to 131 and the plus ones 132 to 135, in the same
    /// order as PropChangeContext.Type.
    /// </summary>
    private const int TXT_ZHANLI_MINUS = 128;
    private const int TXT_BINGLI_MINUS = 129;
    private const int TXT_WULI_MINUS = 130;
    private const int TXT_ZHILI_MINUS = 131;
    private const int TXT_ZHANLI_PLUS = 132;
    private const int TXT_BINGLI_PLUS = 133;
    private const int TXT_WULI_PLUS = 134;
    private const int TXT_ZHILI_PLUS = 135;
    private const int TXT_MINUS_0 = 108;
    private const int TXT_PLUS_0 = 118;
    private const int TXT_ATLAS = 105;
    private const int TXT_MINUS = 107;
    private const int TXT_PLUS = 106;
    private string mAtlas;
    private PropChangeContext mPropChangeContext;
    private GameObject[] m_tips;
    private GameObject m_tipsObj;
    private GPropChangeTip grp_prop_tip_1;
    private GPropChangeTip grp_prop_tip_2;
    private GPropChangeTip grp_prop_tip_3;
    private GPropChangeTip grp_prop_tip_4;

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

    void reset()
    {

    }

    protected override void Awake()
    {
    }
}

public sealed class PropChangeContext
{
    /// <summary>
    /// The members follow the order of the four int fields below.
    /// </summary>
    public enum Type
    {
        Zhanli,
        Bingli,
        Wuli,
        Zhili,
    }

    public int zhanli;
    public int bingli;
    public int wuli;
    public int zhili;
}

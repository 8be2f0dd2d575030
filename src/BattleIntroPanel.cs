/*
 * A View that keeps references to the battle introduction's screen groups: the start and end
 * introductions, yuanJun, bingZhong, move, attack, skill and time. Each group is split into its
 * own frame, hint and text objects. An int status field shares its type with the DISPLAY_ and
 * HIDE_ step constants. Two DisplayText components, each with its own finish flag, cover the start
 * and end texts. Each group has its own Display and Hide methods, and most also have a finish
 * callback. HideAll and a panel click handler complete the class.
 */
using System;
using UnityEngine;

public class BattleIntroPanel : View
{
    private static readonly int DISPLAY_FIRST_INTRODUCTION = 0;
    /// <summary>
    /// Step constants come in DISPLAY_/HIDE_ pairs, one pair per group. DISPLAY_MOVE has no HIDE_
    /// partner, although a HideMove method exists.
    /// </summary>
    private static readonly int DISPLAY_FIRST_INTRODUCTION_END;

    private static readonly int DISPLAY_SKILL;
    private static readonly int HIDE_SKILL;

    private static readonly int DISPLAY_BING_ZHONG;
    private static readonly int HIDE_BING_ZHONG;

    private static readonly int DISPLAY_TIME;
    private static readonly int HIDE_TIME;

    private static readonly int DISPLAY_MOVE;

    private static readonly int DISPLAY_ATTACK; //特殊处理
    private static readonly int HIDE_ATTACK;

    private static readonly int DISPLAY_END_INTRODUCTION;
    private static readonly int HIDE_END_INTRODUCTION;

    private static readonly int DISPLAY_YUAN_JUN;
    private static readonly int HIDE_YUAN_JUN;

    /// <summary>
    /// Current step of the panel, held in the same int form as the DISPLAY_/HIDE_ constants.
    /// </summary>
    private int status;
    private float flyTime;
    private float scaleTime;

    /// <summary>
    /// Text for the start group. startDisplayFinish is its flag, and OnStartDisplayFinish is the
    /// callback named for it.
    /// </summary>
    private DisplayText startDisplay;
    private bool startDisplayFinish;

    /// <summary>
    /// Text for the end group, paired the same way with endDisplayFinish and OnEndDisplayFinish.
    /// </summary>
    private DisplayText endDisplay;
    private bool endDisplayFinish;

    private GameObject m_center;
    private GameObject m_start;
    private GameObject m_startFrame;
    private GameObject txt_startHint;
    private GameObject txt_start;
    private GameObject m_endIntroduction;
    private GameObject m_endFrame;
    private GameObject txt_endHint;
    private GameObject txt_end;
    private GameObject m_yuanJun;
    private GameObject txt_yuanJunHint;
    private GameObject txt_yuanJun;
    private GameObject m_bingZhong;
    private GameObject m_bingZhongFrame;
    private GameObject m_bingZhongHint;
    private GameObject txt_bingZhongHint;
    private GameObject txt_bingZhong;
    private GameObject m_action;
    private GameObject m_move;
    private GameObject m_moveEffect;
    private GameObject m_moveFrame;
    private GameObject m_moveHint;
    private GameObject txt_moveHint;
    private GameObject txt_move;
    private GameObject m_attack;
    private GameObject m_attackEffect;
    private GameObject m_attackArrow;
    private GameObject m_attackFrame;
    private GameObject m_attackHint;
    private GameObject txt_ActionHint;
    private GameObject txt_action;
    private GameObject m_skill;
    private GameObject m_skillFrame;
    private GameObject m_skillHint;
    private GameObject txt_skillHint;
    private GameObject txt_skill;
    private GameObject m_time;
    private GameObject m_timeFrame;
    private GameObject m_timeHint;
    private GameObject txt_timeHint;
    private GameObject txt_time;
    public BattleIntroPanel()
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

    private void OnStartDisplayFinish()
    {
    }

    private void OnEndDisplayFinish()
    {
    }

    private void HideAll()
    {
    }

    private void OnClickPanel(GameObject go)
    {
    }

    private void DisplayBingZhong()
    {
    }

    private void OnDisplayBingZhongFinish()
    {
    }

    private void HideBingZhong()
    {
    }

    private void DisplayBattleIntroduction()
    {
    }

    private void DisplaySkill()
    {
    }

    private void OnDisplaySkillFinish()
    {
    }

    private void HideSkill()
    {
    }

    private void DisplayTime()
    {
    }

    private void OnDisplayTimeFinish()
    {
    }

    private void HideTime()
    {
    }

    private void DisplayMove()
    {
    }

    private void OnDisplayMoveFinish()
    {
    }

    private void HideMove()
    {
    }
    
    private void DisplayAttack()
    {
    }
    
    private void HideAttack()
    {
    }
    
    private void DisplayEndIntroduction()
    {
    }

    private void OnDisplayEndIntroductionFinish()
    {
    }

    private void HideEndIntroduction()
    {
    }

    private void OnHideEndIntroductionFinish()
    {
    }

    private void DisplayYuanJun()
    {
    }

    private void OnDisplayYuanJunFinish()
    {
    }

    private void HideYuanJun()
    {
    }

    

    private void OnHideYuanJunFinish()
    {
    }

    protected override void Awake()
    {
        
    }
}

using System;
using UnityEngine;
using UnityEngine.UI;

public class RewardTip : View
{
    /// <summary>
    /// Same distance and durations as PropChangeTipPanel.
    /// </summary>
    private const float MOVE_DISTANCE = 40;
    private const float SHOW_DURATION = 0.7f;
    private const float MOVE_DURATION = 0.3f;
    private GameObject[] m_tips;
    private GameObject m_tipsObj;
    /// <summary>
    /// Five tip groups here, against four in PropChangeTipPanel.
    /// </summary>
    private GRewardTip grp_reward_tip_1;
    private GRewardTip grp_reward_tip_2;
    private GRewardTip grp_reward_tip_3;
    private GRewardTip grp_reward_tip_4;
    private GRewardTip grp_reward_tip_5;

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

/*
 * Shows up to five reward lines for a DropDetail passed to Show, then hides itself one second
 * later. onShow first hides all five tips, then fills them in order from items, props, equipment
 * and heroes, one line per entry giving a name and a count. A kind that is null is skipped.
 */
using System;
using System.Collections.Generic;
using cfg;
using packages.msg;
using UnityEngine;

public class RewardTip : View
{
    private const float MOVE_DISTANCE = 40;
    private const float SHOW_DURATION = 0.7f;
    private const float MOVE_DURATION = 0.3f;
    private GameObject[] m_tips;
    private GameObject m_tipsObj;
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
        reset();
        DropDetail drop = param as DropDetail;
        // Tips fill in this order, so entries past the fifth are not shown.
        GRewardTip[] tips = { grp_reward_tip_1, grp_reward_tip_2, grp_reward_tip_3, grp_reward_tip_4, grp_reward_tip_5 };
        int n = 0;
        foreach (Dictionary<int, int> kind in new[] { drop.dropItems, drop.dropProps, drop.dropEquips, drop.dropHeroes })
        {
            if (kind == null)
                continue;
            foreach (KeyValuePair<int, int> pair in kind)
            {
                // break only leaves the current kind; each later kind hits this check on its first
                // entry and stops as well.
                if (n == tips.Length)
                    break;
                // A prop's key is its drop type (money, food, gems...); the other kinds key their ids.
                int type = kind == drop.dropItems ? DropType.Item : kind == drop.dropEquips ? DropType.Equip : kind == drop.dropHeroes ? DropType.Hero : pair.Key;
                tips[n].gameObject.SetActive(true);
                // A pair with value 3 shows as the drop name followed by " x3".
                SetLabelText(tips[n++].txt_tip, WelfareMgr.GetDropName(type, pair.Key) + " x" + pair.Value);
            }
        }
        // Hides after 0.7 + 0.3 = 1 second, however many lines were shown.
        UnityUtils.DelayCall(Hide, SHOW_DURATION + MOVE_DURATION);
    }

    protected override void onHide(Type childView = null)
    {
    }

    void reset()
    {
        // Each tip starts hidden, so lines left over from an earlier show disappear when fewer
        // rewards arrive.
        foreach (GRewardTip tip in new[] { grp_reward_tip_1, grp_reward_tip_2, grp_reward_tip_3, grp_reward_tip_4, grp_reward_tip_5 })
            tip.gameObject.SetActive(false);
    }

    protected override void Awake()
    {
    }
}

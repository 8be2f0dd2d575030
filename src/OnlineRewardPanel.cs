/*
 * Shows the countdown and items of the next online reward, and lets the player claim it once the
 * countdown has run out. While shown, it listens to both OnlineRewardEvent hooks and redraws
 * everything through UpdateAll on each, so the clock ticks every second. Claiming sends
 * CGetOnlineAward and hides the panel 0.8 s later; mHiding blocks further clicks in between.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using online.msg;
using static Utils;

public class OnlineRewardPanel : View
{
    /// <summary>
    /// True from a claim until the panel is shown again.
    /// </summary>
    private bool mHiding;
    private GameObject m_Sprite;

    private GameObject m_main;

    private GameObject btn_get;

    /// <summary>
    /// Item cells in display order; the first items.Count of them are shown.
    /// </summary>
    private GameObject[] m_rewards;
    private GameObject m_rewardsObj;

    // 在线时长id
    private GameObject[] m_reward_1;
    private GameObject m_reward_1Obj;
    private GameObject grp_reward_1;

    private GameObject m_frag_mask;

    private GameObject m_reward_icon;

    private GameObject m_reward_frame;

    private GameObject txt_reward_amount;

    private GameObject txt_reward_desc;

    private GameObject m_hasget_1;

    private GameObject txt_remainTime_1;

    private GameObject[] m_reward_2;
    private GameObject m_reward_2Obj;
    private GameObject grp_reward_2;

    private GameObject m_frag_mask_0;

    private GameObject m_reward_icon_0;

    private GameObject m_reward_frame_0;

    private GameObject txt_reward_amount_0;

    private GameObject txt_reward_desc_0;

    private GameObject m_hasget_2;

    private GameObject txt_remainTime_2;

    private GameObject[] m_reward_3;
    private GameObject m_reward_3Obj;
    private GameObject grp_reward_3;

    private GameObject m_frag_mask_1;

    private GameObject m_reward_icon_1;

    private GameObject m_reward_frame_1;

    private GameObject txt_reward_amount_1;

    private GameObject txt_reward_desc_1;

    private GameObject m_hasget_3;

    private GameObject txt_remainTime_3;

    private GameObject[] m_reward_4;
    private GameObject m_reward_4Obj;
    private GameObject grp_reward_4;

    private GameObject m_frag_mask_2;

    private GameObject m_reward_icon_2;

    private GameObject m_reward_frame_2;

    private GameObject txt_reward_amount_2;

    private GameObject txt_reward_desc_2;

    private GameObject m_hasget_4;

    private GameObject txt_remainTime_4;

    private GameObject txt_time;

    public OnlineRewardPanel()
    {
    }

    protected override void onInit()
    {
        Bind(btn_get, OnClickGet);
        Bind(m_Sprite, OnClickHide);
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // Reset on every show, since the claim path leaves it true.
        mHiding = false;
        OnlineRewardEvent.onRemainTimeChanged += onRemainTimeChanged;
        OnlineRewardEvent.onRewardChanged += onRewardChanged;
        UpdateAll();
    }

    protected override void onHide(Type childView = null)
    {
        OnlineRewardEvent.onRemainTimeChanged -= onRemainTimeChanged;
        OnlineRewardEvent.onRewardChanged -= onRewardChanged;
    }

    protected override void onDestroy()
    {
    }

    private void UpdateAll()
    {
        // Rounds up, so the clock reads 00:00 only when no time is left: 0.2 s shows 00:01.
        int left = Mathf.CeilToInt(OnlineRewardMgr.Instance.RemainTime);
        // Example: 125 s shows 02:05. Minutes are not capped at two digits, so 6000 s shows
        // 100:00.
        SetLabelText(txt_time, string.Format("{0:D2}:{1:D2}", left / 60, left % 60));
        // A missing table or an unknown NextRewardId leaves reward null, and then no items are
        // shown.
        cfg.OnlineRewardCfg reward = DataCache.getArrayByCls<cfg.OnlineRewardCfg>()?.Find(r => r.id == OnlineRewardMgr.Instance.NextRewardId);
        List<ItemMgr.ItemDescInfo> items = reward == null ? new List<ItemMgr.ItemDescInfo>() : WelfareMgr.GetDropItems(reward.dropId);
        for (int i = 0; i < m_rewards.Length; i++)
        {
            // Cells past the item count are hidden, and items beyond the number of cells are not
            // shown.
            m_rewards[i].SetActive(i < items.Count);
            if (i < items.Count)
                FillReward(m_rewards[i].GetComponent<GOnlineRewardCell>(), items[i]);
        }
    }

    private void OnClickHide(GameObject go)
    {
        if (!mHiding)
            Hide();
    }

    // 时间到了才能领
    private void OnClickGet(GameObject go)
    {
        // Also refuses a second click during the 0.8 s before the panel hides.
        if (mHiding || OnlineRewardMgr.Instance.RemainTime > 0)
            return;
        mHiding = true;
        OnlineMgr.Ins.Send(new CGetOnlineAward { awardId = OnlineRewardMgr.Instance.NextRewardId });
        // The delay runs as a coroutine on this component.
        StartCoroutine(DelayedHideCor());
    }

    private System.Collections.IEnumerator DelayedHideCor()
    {
        yield return new WaitForSeconds(0.8f);
        Hide();
    }

    private void FillReward(GOnlineRewardCell gRewardGrid, ItemMgr.ItemDescInfo itemDescInfo)
    {
        SetLabelText(gRewardGrid.txt_reward_desc, itemDescInfo.name);
        SetLabelText(gRewardGrid.txt_reward_amount, itemDescInfo.num);
    }

    private void onRemainTimeChanged()
    {
        UpdateAll();
    }

    private void onRewardChanged()
    {
        UpdateAll();
    }

	protected override void Awake()
	{
	
	}
}

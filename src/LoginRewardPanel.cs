/*
 * Shows the next login reward, a countdown until it can be claimed, and a claim button. The panel
 * redraws once per second and whenever WelfareEvent.OnRefreshLogin fires. onShow subscribes to
 * that event and starts the countdown coroutine, and onHide unsubscribes and stops all coroutines,
 * so the two must stay paired. Clicking receive only sends CLoginGetAward; the display changes
 * when the event or the timer triggers a redraw.
 */
using System;
using UnityEngine;
using welfare.msg;

public class LoginRewardPanel:View
{
	public static int DAY_OF_SECOND = 0;
	private GameObject btn_receive;
	private GameObject btn_close;
	private GameObject txt_days;

	// 骑士大图
	private GameObject m_hero;
	// 兵种大图
	private GameObject m_bingzhong;
	// 卡片框架
	private GameObject m_cardFrame;
	// 星星
	private GameObject[] m_stars;
	// 星星对象
	private GameObject m_starsObj;
	// 名字
	private GameObject txt_cardName;
	private GameObject txt_mainHeroLevel;
	//卡片的小图
	private GameObject m_cardImg;
	//装备的卡片
	private LoginRewardEquipCard m_equip;
	//倒计时
	private GameObject txt_left_time;
	protected override void Awake()
	{

	}
	protected override void onInit()
	{
		Bind(btn_receive, onReceiveClick);
		Bind(btn_close, delegate (GameObject go) { Hide(); });
	}
	protected override void onShow(object param = null, Type childView = null)
	{
		WelfareEvent.OnRefreshLogin += OnSLoginGetAward;
		showReward();
		StartCoroutine(CountDownCor());
	}

	// 倒计时每秒走一次
	private System.Collections.IEnumerator CountDownCor()
	{
		while (true)
		{
			yield return new WaitForSeconds(1);
			showReward();
		}
	}

	protected override void onHide(Type childView = null)
	{
		WelfareEvent.OnRefreshLogin -= OnSLoginGetAward;
		StopAllCoroutines();
	}

	void OnSLoginGetAward()
	{
		showReward();
	}

	//计算当前奖票
	private void showReward()
	{
		WelfareMgr mgr = WelfareMgr.Instance;
		// Seconds left are rounded up and clamped at zero; canGetTime 100.2 at Time.time 40 gives
		// ceil(60.2) = 61.
		int left = Mathf.Max(0, Mathf.CeilToInt(mgr.canGetTime - Time.time));
		SetLabelText(txt_days, mgr.nextRewardId);
		// 3725 seconds formats as 01:02:05.
		SetLabelText(txt_left_time, string.Format("{0:D2}:{1:D2}:{2:D2}", left / 3600, left / 60 % 60, left % 60));
		// The button shows only when the countdown is zero and rewards have not ended.
		btn_receive.SetActive(!mgr.rewardEnd && left == 0);
		fillReward();
	}
	private void fillReward()
	{
		// A missing config array or an unmatched id yields null, which leaves the name blank.
		cfg.LoginAwardCfg award = DataCache.getArrayByCls<cfg.LoginAwardCfg>()?.Find(a => a.id == WelfareMgr.Instance.nextRewardId);
		// Each drop is written as name, " x" and count, comma-joined, so two drops give "A x2, B
		// x1".
		SetLabelText(txt_cardName, award == null ? "" : string.Join(", ", WelfareMgr.GetDropItems(award.dropId).ConvertAll(i => i.name + " x" + i.num)));
	}
	protected override void onDestroy()
	{

	}
	private void onReceiveClick(GameObject go)
	{
		OnlineMgr.Ins.Send(new CLoginGetAward());
	}
	private static void onCardClick(GameObject go)
	{
	}
}

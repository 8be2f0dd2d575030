using System;
using UnityEngine;
using UnityEngine.UI;

public class LoginRewardPanel:View
{
	/// <summary>
	/// Static, so one value is shared by every panel instance and starts at 0.
	/// </summary>
	public static int DAY_OF_SECOND = 0;
	private GameObject btn_receive;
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
	/// <summary>
	/// Overrides the View Awake without calling base, so the base Awake body does not run for this
	/// panel.
	/// </summary>
	protected override void Awake()
	{

	}
	protected override void onInit()
	{

	}
	protected override void onShow(object param = null, Type childView = null)
	{

	}

	protected override void onHide(Type childView = null)
	{

	}

	void OnSLoginGetAward()
	{
	}

	//计算当前奖票
	private void showReward()
	{
	}
	private void fillReward()
	{

	}
	protected override void onDestroy()
	{

	}
	private void onReceiveClick(GameObject go)
	{
	}
	/// <summary>
	/// Static handler, so it cannot read this panel's fields; anything it needs must come from the
	/// clicked object.
	/// </summary>
	private static void onCardClick(GameObject go)
	{
	}
}

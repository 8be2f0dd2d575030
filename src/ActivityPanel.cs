/*
 * Declares the activity panel as a View subclass: four integer codes for activities added by hand,
 * the lifecycle overrides, and several hundred references to the panel's tab list and its
 * per-activity content groups. The tab list is a run of rdb_ fields, each followed by four state
 * objects (unactive name, new hint, active marker, active name). The content groups are grp_
 * fields, each followed by its own labels, scroll views, cells and reward slots. Every reference
 * is declared without an initializer, so each one is null until something assigns it.
 */
using UnityEngine;

///<summary>
///
/// 活动面板
/// 
///</summary>
public class ActivityPanel : View
{
	
	
	/* ----- add to user by user ----- */
	
	#region 活动手动添加类型
	
	public const int None = 0; 									// 占位用
	/// <summary>
	/// These are public const fields, so C# copies their values into every referencing assembly at
	/// compile time, and changing a number here only reaches those callers after they are rebuilt;
	/// the codes run 1 to 3 after the placeholder 0.
	/// </summary>
	public const int Supply = 1; 								// 补给
	public const int FirstRecharge = 2; 						// 首冲
	public const int MonthCard = 3; 							// 月卡
	
	#endregion

    protected override void onInit()
    {
    }

	protected override void onDestroy()
	{

	}



	/// <summary>
	/// Unity invokes Awake once when the instance is loaded; this override makes no base.Awake()
	/// call, so any setup in View's Awake does not run for this panel.
	/// </summary>
	protected override void Awake()
	{
	}
	

	GameObject btn_main_panel;

	GameObject m_activity;
	/// <summary>
	/// list_menus and list_menusObj share a stem, and the same array-plus-Obj pairing recurs for
	/// list_contents, m_rewards, list_yueka, m_bind_rewards, m_sign_rewards, grp_temai,
	/// scp_rewards_1, scp_reward, scp_items_6, m_cell_10, grp_first, list_names, list_items,
	/// list_items_0, m_hongbao, scp_rewards_2 and scp_rewards_3; an array left null throws on
	/// Length or indexing.
	/// </summary>
	GameObject[] list_menus;
	GameObject list_menusObj;
	/// <summary>
	/// Tab blocks start here: rdb_yuanxiao uses the unsuffixed state fields, and each later tab
	/// takes the next number, so rdb_sanbafu_nvjie owns the _0 set and rdb_leijixiaofei the _20
	/// set, 22 tabs in all.
	/// </summary>
	GameObject rdb_yuanxiao;
	GameObject txt_name_unactive;
	GameObject m_new_hint;
	GameObject m_active;
	GameObject txt_name_active;
	GameObject rdb_sanbafu_nvjie;
	GameObject txt_name_unactive_0;
	GameObject m_new_hint_0;
	GameObject m_active_0;
	GameObject txt_name_active_0;
	GameObject rdb_xianshi;
	GameObject txt_name_unactive_1;
	GameObject m_new_hint_1;
	GameObject m_active_1;
	GameObject txt_name_active_1;
	GameObject rdb_chunjiehuodong;
	GameObject txt_name_unactive_2;
	GameObject m_new_hint_2;
	GameObject m_active_2;
	GameObject txt_name_active_2;
	GameObject rdb_zhufu;
	GameObject txt_name_unactive_3;
	GameObject m_new_hint_3;
	GameObject m_active_3;
	GameObject txt_name_active_3;
	GameObject rdb_sanyangkaitai;
	GameObject txt_name_unactive_4;
	GameObject m_new_hint_4;
	GameObject m_active_4;
	GameObject txt_name_active_4;
	GameObject rdb_hongbao;
	GameObject txt_name_unactive_5;
	GameObject m_new_hint_5;
	GameObject m_active_5;
	GameObject txt_name_active_5;
	GameObject rdb_yungou;
	GameObject txt_name_unactive_6;
	GameObject m_new_hint_6;
	GameObject m_active_6;
	GameObject txt_name_active_6;
	GameObject rdb_qingrenjie;
	GameObject txt_name_unactive_7;
	GameObject m_new_hint_7;
	GameObject m_active_7;
	GameObject txt_name_active_7;
	GameObject rdb_first;
	GameObject txt_name_unactive_8;
	GameObject m_new_hint_8;
	GameObject m_active_8;
	GameObject txt_name_active_8;
	GameObject rdb_weixin;
	GameObject txt_name_unactive_9;
	GameObject m_new_hint_9;
	GameObject m_active_9;
	GameObject txt_name_active_9;
	GameObject rdb_haoping;
	GameObject txt_name_unactive_10;
	GameObject m_new_hint_10;
	GameObject m_active_10;
	GameObject txt_name_active_10;
	GameObject rdb_pass;
	GameObject txt_name_unactive_11;
	GameObject m_new_hint_11;
	GameObject m_active_11;
	GameObject txt_name_active_11;
	GameObject rdb_leijichongzhi;
	GameObject txt_name_unactive_12;
	GameObject m_new_hint_12;
	GameObject m_active_12;
	GameObject txt_name_active_12;
	/// <summary>
	/// rdb_supply here and rdb_zhanli below declare their four state fields in a different order
	/// (m_active, txt_name_active, txt_name_unactive, m_new_hint), but the suffix still matches the
	/// tab number, _13 and _16.
	/// </summary>
	GameObject rdb_supply;
	GameObject m_active_13;
	GameObject txt_name_active_13;
	GameObject txt_name_unactive_13;
	GameObject m_new_hint_13;
	GameObject rdb_month;
	GameObject txt_name_unactive_14;
	GameObject m_new_hint_14;
	GameObject m_active_14;
	GameObject txt_name_active_14;
	GameObject rdb_wuzhi;
	GameObject txt_name_unactive_15;
	GameObject m_new_hint_15;
	GameObject m_active_15;
	GameObject txt_name_active_15;
	GameObject rdb_zhanli;
	GameObject m_active_16;
	GameObject txt_name_active_16;
	GameObject txt_name_unactive_16;
	GameObject m_new_hint_16;
	GameObject rdb_huikui;
	GameObject txt_name_unactive_17;
	GameObject m_new_hint_17;
	GameObject m_active_17;
	GameObject txt_name_active_17;
	GameObject rdb_daren;
	GameObject txt_name_unactive_18;
	GameObject m_new_hint_18;
	GameObject m_active_18;
	GameObject txt_name_active_18;
	GameObject rdb_rebate;
	GameObject txt_name_unactive_19;
	GameObject m_new_hint_19;
	GameObject m_active_19;
	GameObject txt_name_active_19;
	GameObject rdb_leijixiaofei;
	GameObject txt_name_unactive_20;
	GameObject m_new_hint_20;
	GameObject m_active_20;
	GameObject txt_name_active_20;
	GameObject[] list_contents;
	GameObject list_contentsObj;
	/// <summary>
	/// Content groups follow the tab list; the fields of each group are declared after its grp_
	/// entry, up to the next grp_ entry at the same level.
	/// </summary>
	GameObject grp_first_recharge;
	GameObject btn_recharge;
	GameObject[] m_rewards;
	GameObject m_rewardsObj;
	/// <summary>
	/// grp_reward_1 to grp_reward_4 are typed as GFirstRechargeRewardGrid rather than GameObject,
	/// so whatever fills them must supply that component; the _0 and _1 sets under grp_weixin
	/// repeat the same four slots with the same type.
	/// </summary>
	GFirstRechargeRewardGrid grp_reward_1;
	GFirstRechargeRewardGrid grp_reward_2;
	GFirstRechargeRewardGrid grp_reward_3;
	GFirstRechargeRewardGrid grp_reward_4;
	GameObject grp_supply;
	GameObject btn_supply;
	GameObject btn_buling;
	GameObject grp_month_card;
	GameObject[] list_yueka;
	GameObject list_yuekaObj;
	/// <summary>
	/// The three month-card slots are BuyYueKaGroup components, not plain GameObjects.
	/// </summary>
	BuyYueKaGroup grp_yueka1;
	BuyYueKaGroup grp_yueka2;
	BuyYueKaGroup grp_yueka3;
	GameObject grp_zhanli_paihang;
	GameObject scp_items;
	/// <summary>
	/// GBiwuRewardCell is the type of m_cell and of m_cell_0, _1, _4, _6, _8 and _9, while
	/// m_cell_2, _3, _5, _7 and _11 are GameObject and m_cell_10 is an array, so the suffix alone
	/// does not tell a cell's type.
	/// </summary>
	GBiwuRewardCell m_cell;
	/// <summary>
	/// Time labels are numbered in declaration order across groups: the unsuffixed set sits under
	/// grp_zhanli_paihang, _0 under grp_guanka_paihang, _1 under grp_jingbao_fanli, _2 under
	/// grp_leiji_chongzhi, _3 under grp_leiji_xiaofei and _4 near btn_jifenjiangli.
	/// </summary>
	GameObject txt_open_begin_time;
	GameObject txt_open_end_time;
	GameObject txt_reward_begin_time;
	GameObject txt_reward_end_time;
	GameObject grp_guanka_paihang;
	GameObject scp_items_0;
	GBiwuRewardCell m_cell_0;
	GameObject txt_open_begin_time_0;
	GameObject txt_open_end_time_0;
	GameObject txt_reward_begin_time_0;
	GameObject txt_reward_end_time_0;
	GameObject grp_jingbao_fanli;
	GameObject txt_baoshi;
	GameObject txt_open_begin_time_1;
	GameObject txt_open_end_time_1;
	GameObject scp_items_1;
	GBiwuRewardCell m_cell_1;
	GameObject grp_weixin;
	GameObject[] m_bind_rewards;
	GameObject m_bind_rewardsObj;
	GFirstRechargeRewardGrid grp_reward_1_0;
	GFirstRechargeRewardGrid grp_reward_2_0;
	GFirstRechargeRewardGrid grp_reward_3_0;
	GFirstRechargeRewardGrid grp_reward_4_0;
	GameObject[] m_sign_rewards;
	GameObject m_sign_rewardsObj;
	GFirstRechargeRewardGrid grp_reward_1_1;
	GFirstRechargeRewardGrid grp_reward_2_1;
	GFirstRechargeRewardGrid grp_reward_3_1;
	GFirstRechargeRewardGrid grp_reward_4_1;
	GameObject[] grp_temai;
	GameObject grp_temaiObj;
	/// <summary>
	/// A reward slot is six fields: a grp_ container, m_frag_mask, m_reward_icon, m_reward_frame,
	/// txt_reward_amount and txt_reward_desc. Their suffix counter runs across the whole class, so
	/// grp_reward below uses the unsuffixed set and grp_reward_0 the _0 set.
	/// </summary>
	GameObject grp_item1;
	GameObject m_has_buy;
	GameObject scp_rewards;
	GameObject m_cell_2;
	GameObject grp_reward;
	GameObject m_frag_mask;
	GameObject m_reward_icon;
	GameObject m_reward_frame;
	GameObject txt_reward_amount;
	GameObject txt_reward_desc;
	GameObject m_notbuy;
	GameObject btn_buy;
	GameObject grp_item2;
	GameObject m_has_buy_0;
	GameObject scp_rewards_0;
	GameObject m_cell_3;
	GameObject grp_reward_0;
	GameObject m_frag_mask_0;
	GameObject m_reward_icon_0;
	GameObject m_reward_frame_0;
	GameObject txt_reward_amount_0;
	GameObject txt_reward_desc_0;
	GameObject m_notbuy_0;
	GameObject btn_buy_0;
	GameObject grp_leiji_chongzhi;
	GameObject txt_accumulate_charge;
	GameObject txt_open_begin_time_2;
	GameObject txt_open_end_time_2;
	GameObject scp_items_2;
	GBiwuRewardCell m_cell_4;
	GameObject grp_leiji_xiaofei;
	GameObject txt_accumulate_consume;
	GameObject txt_open_begin_time_3;
	GameObject txt_open_end_time_3;
	GameObject scp_items_3;
	GameObject m_cell_5;
	GameObject txt_need_consume;
	GameObject btn_get_item;
	GameObject[] scp_rewards_1;
	GameObject scp_rewards_1Obj;
	/// <summary>
	/// grp_reward1 takes the _1 set, but the numbers drift from the container names later on:
	/// grp_reward1_0 under scp_reward pairs with m_frag_mask_6 through txt_reward_desc_6, and
	/// grp_reward_1_2 under grp_first pairs with the _11 set.
	/// </summary>
	GameObject grp_reward1;
	GameObject m_frag_mask_1;
	GameObject m_reward_icon_1;
	GameObject m_reward_frame_1;
	GameObject txt_reward_amount_1;
	GameObject txt_reward_desc_1;
	GameObject grp_reward2;
	GameObject m_frag_mask_2;
	GameObject m_reward_icon_2;
	GameObject m_reward_frame_2;
	GameObject txt_reward_amount_2;
	GameObject txt_reward_desc_2;
	GameObject grp_reward3;
	GameObject m_frag_mask_3;
	GameObject m_reward_icon_3;
	GameObject m_reward_frame_3;
	GameObject txt_reward_amount_3;
	GameObject txt_reward_desc_3;
	GameObject grp_reward4;
	GameObject m_frag_mask_4;
	GameObject m_reward_icon_4;
	GameObject m_reward_frame_4;
	GameObject txt_reward_amount_4;
	GameObject txt_reward_desc_4;
	GameObject grp_reward5;
	GameObject m_frag_mask_5;
	GameObject m_reward_icon_5;
	GameObject m_reward_frame_5;
	GameObject txt_reward_amount_5;
	GameObject txt_reward_desc_5;
	GameObject m_achieve;
	GameObject txt_worth;
	GameObject grp_chongzhi_daren;
	GBiwuRewardCell m_cell_6;
	GameObject grp_xianshi_shenjiang;
	GameObject m_panel;
	GameObject btn_close;
	GameObject scp_row;
	GameObject m_cell_7;
	GameObject[] scp_reward;
	GameObject scp_rewardObj;
	GameObject grp_reward1_0;
	GameObject m_frag_mask_6;
	GameObject m_reward_icon_6;
	GameObject m_reward_frame_6;
	GameObject txt_reward_amount_6;
	GameObject txt_reward_desc_6;
	GameObject grp_reward2_0;
	GameObject m_frag_mask_7;
	GameObject m_reward_icon_7;
	GameObject m_reward_frame_7;
	GameObject txt_reward_amount_7;
	GameObject txt_reward_desc_7;
	GameObject grp_reward3_0;
	GameObject m_frag_mask_8;
	GameObject m_reward_icon_8;
	GameObject m_reward_frame_8;
	GameObject txt_reward_amount_8;
	GameObject txt_reward_desc_8;
	GameObject grp_reward4_0;
	GameObject m_frag_mask_9;
	GameObject m_reward_icon_9;
	GameObject m_reward_frame_9;
	GameObject txt_reward_amount_9;
	GameObject txt_reward_desc_9;
	GameObject grp_reward5_0;
	GameObject m_frag_mask_10;
	GameObject m_reward_icon_10;
	GameObject m_reward_frame_10;
	GameObject txt_reward_amount_10;
	GameObject txt_reward_desc_10;
	GameObject btn_get_item_0;
	GameObject txt_rank_condition;
	GameObject m_get;
	GameObject m_jiazhi;
	GameObject txt_worth_0;
	GameObject m_jiazhi2;
	GameObject txt_worth2;
	GameObject btn_tansuo;
	GameObject txt_jifen;
	GameObject txt_reward_begin_time_1;
	GameObject txt_reward_end_time_1;
	GameObject txt_open_begin_time_4;
	GameObject txt_open_end_time_4;
	GameObject btn_jifenjiangli;
	GameObject scp_items_4;
	GBiwuRewardCell m_cell_8;
	GameObject grp_meiri_chongzhi;
	GameObject scp_items_5;
	GBiwuRewardCell m_cell_9;
	GameObject txt_accumulate_charge_0;
	GameObject grp_haoping;
	GameObject[] scp_items_6;
	GameObject scp_items_6Obj;
	GameObject[] m_cell_10;
	GameObject m_cell_10Obj;
	GameObject btn_pinglun;
	GameObject btn_bbs;
	GameObject[] grp_first;
	GameObject grp_firstObj;
	GameObject grp_reward_1_2;
	GameObject m_frag_mask_11;
	GameObject m_reward_icon_11;
	GameObject m_reward_frame_11;
	GameObject txt_reward_amount_11;
	GameObject txt_reward_desc_11;
	GameObject grp_reward_2_2;
	GameObject m_frag_mask_12;
	GameObject m_reward_icon_12;
	GameObject m_reward_frame_12;
	GameObject txt_reward_amount_12;
	GameObject txt_reward_desc_12;
	GameObject grp_reward_3_2;
	GameObject m_frag_mask_13;
	GameObject m_reward_icon_13;
	GameObject m_reward_frame_13;
	GameObject txt_reward_amount_13;
	GameObject txt_reward_desc_13;
	GameObject grp_yungou;
	GameObject grp_info;
	GameObject grp_reward_info;
	GameObject m_before_reward;
	GameObject m_after_reward;
	GameObject[] list_names;
	GameObject list_namesObj;
	GameObject[] list_items;
	GameObject list_itemsObj;
	/// <summary>
	/// grp_reward_1_3 uses the _14 slot fields, the next free number after the three grp_first
	/// slots (_11 to _13).
	/// </summary>
	GameObject grp_reward_1_3;
	GameObject m_frag_mask_14;
	GameObject m_reward_icon_14;
	GameObject m_reward_frame_14;
	GameObject txt_reward_amount_14;
	GameObject txt_reward_desc_14;
	GameObject m_jiazhi_0;
	GameObject txt_worth_1;
	GameObject grp_cur_term;
	GameObject btn_show_last_term;
	GameObject m_before_reward_0;
	GameObject txt_my_buy_num;
	GameObject btn_buy_1;
	GameObject txt_remain;
	GameObject txt_total_num;
	GameObject m_reward_time;
	GameObject txt_reward_time;
	GameObject m_after_reward_0;
	GameObject btn_obtain;
	GameObject grp_last_term;
	GameObject btn_show_cur_term;
	GameObject grp_buy;
	GameObject m_unlimit_tip;
	GameObject txt_unlimit_tip;
	GameObject btn_close_0;
	GameObject[] list_items_0;
	GameObject list_items_0Obj;
	GameObject grp_hongbao;
	GameObject txt_gettime;
	GameObject txt_remaintime;
	/// <summary>
	/// m_weikaiqi and m_kaiqi come in pairs with the same suffix, 18 pairs in all from no suffix up
	/// to _16; each pair is one element of m_hongbao.
	/// </summary>
	GameObject[] m_hongbao;
	GameObject m_hongbaoObj;
	GameObject m_weikaiqi;
	GameObject m_kaiqi;
	GameObject m_weikaiqi_0;
	GameObject m_kaiqi_0;
	GameObject m_weikaiqi_1;
	GameObject m_kaiqi_1;
	GameObject m_weikaiqi_2;
	GameObject m_kaiqi_2;
	GameObject m_weikaiqi_3;
	GameObject m_kaiqi_3;
	GameObject m_weikaiqi_4;
	GameObject m_kaiqi_4;
	GameObject m_weikaiqi_5;
	GameObject m_kaiqi_5;
	GameObject m_weikaiqi_6;
	GameObject m_kaiqi_6;
	GameObject m_weikaiqi_7;
	GameObject m_kaiqi_7;
	GameObject m_weikaiqi_8;
	GameObject m_kaiqi_8;
	GameObject m_weikaiqi_9;
	GameObject m_kaiqi_9;
	GameObject m_weikaiqi_10;
	GameObject m_kaiqi_10;
	GameObject m_weikaiqi_11;
	GameObject m_kaiqi_11;
	GameObject m_weikaiqi_12;
	GameObject m_kaiqi_12;
	GameObject m_weikaiqi_13;
	GameObject m_kaiqi_13;
	GameObject m_weikaiqi_14;
	GameObject m_kaiqi_14;
	GameObject m_weikaiqi_15;
	GameObject m_kaiqi_15;
	GameObject m_weikaiqi_16;
	GameObject m_kaiqi_16;
	GameObject m_content;
	GameObject txt_title;
	GameObject txt_baoshi_num;
	GameObject txt_junliang_num;
	GameObject txt_get_time;
	GameObject txt_remian_time;
	GameObject btn_get_item_1;
	GameObject btn_close_1;
	GameObject grp_zhufu;
	GameObject grp_sanyang_kaitai;
	GameObject txt_timeRange;
	GameObject scp_scrollView;
	GameObject m_cell_11;
	/// <summary>
	/// grp_reward1_1 to grp_reward4_1 are four-field slots with no txt_reward_desc, numbered _15 to
	/// _18, interleaved with m_plus1 to m_plus3 and closed by m_equal; btn_get_item_2 falls inside
	/// the first slot's run.
	/// </summary>
	GameObject grp_reward1_1;
	GameObject m_frag_mask_15;
	GameObject m_reward_icon_15;
	GameObject m_reward_frame_15;
	GameObject txt_reward_amount_15;
	GameObject btn_get_item_2;
	GameObject m_plus1;
	GameObject grp_reward2_1;
	GameObject m_frag_mask_16;
	GameObject m_reward_icon_16;
	GameObject m_reward_frame_16;
	GameObject txt_reward_amount_16;
	GameObject m_plus2;
	GameObject grp_reward3_1;
	GameObject m_frag_mask_17;
	GameObject m_reward_icon_17;
	GameObject m_reward_frame_17;
	GameObject txt_reward_amount_17;
	GameObject m_plus3;
	GameObject grp_reward4_1;
	GameObject m_frag_mask_18;
	GameObject m_reward_icon_18;
	GameObject m_reward_frame_18;
	GameObject txt_reward_amount_18;
	GameObject m_equal;
	GameObject[] scp_rewards_2;
	GameObject scp_rewards_2Obj;
	/// <summary>
	/// Because the amount and desc counters advance separately, this slot pairs
	/// txt_reward_amount_19 with txt_reward_desc_15.
	/// </summary>
	GameObject grp_reward1_2;
	GameObject m_frag_mask_19;
	GameObject m_reward_icon_19;
	GameObject m_reward_frame_19;
	GameObject txt_reward_amount_19;
	GameObject txt_reward_desc_15;
	GameObject grp_chunjie_huodong;
	GameObject m_intro;
	GameObject m_icon;
	GameObject txt_timeRange_0;
	GameObject txt_intro;
	GameObject btn_close_2;
	GameObject btn_zhaocai;
	GameObject btn_doubleMoney;
	GameObject btn_fengtiao;
	GameObject btn_halfFood;
	GameObject btn_halfBuyFood;
	GameObject btn_doubleJingYing;
	GameObject grp_qingrenjie;
	GameObject grp_yuanxiaojie;
	/// <summary>
	/// grp_reward1_3 has no desc field and uses _20, while grp_reward1_4 below uses amount _21
	/// together with txt_reward_desc_16.
	/// </summary>
	GameObject grp_reward1_3;
	GameObject m_frag_mask_20;
	GameObject m_reward_icon_20;
	GameObject m_reward_frame_20;
	GameObject txt_reward_amount_20;
	GameObject[] scp_rewards_3;
	GameObject scp_rewards_3Obj;
	GameObject grp_reward1_4;
	GameObject m_frag_mask_21;
	GameObject m_reward_icon_21;
	GameObject m_reward_frame_21;
	GameObject txt_reward_amount_21;
	GameObject txt_reward_desc_16;
	GameObject btn_get_item_3;
	GameObject txt_timeRange_1;
	GameObject grp_funvjie;
}

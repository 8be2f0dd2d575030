using UnityEngine;

/// <summary>
/// Name:好友排行单格
/// </summary>
public class GFriendRankCell : MonoBehaviour
{
	/// <summary>
	/// 阅兵按钮
	/// </summary>
	public GameObject btn_review;
	
	/// <summary>
	/// 好友
	/// </summary>
	public GameObject m_friend;
	
	/// <summary>
	/// 主将
	/// </summary>
	public GameObject m_herohead;
	
	/// <summary>
	/// 聚宝盆
	/// </summary>
	public GameObject m_iconYuanbao;
	
	/// <summary>
	/// 他人背景
	/// </summary>
	public GameObject m_otherBg;
	
	/// <summary>
	/// 自己背景
	/// </summary>
	public GameObject m_selfBg;
	
	/// <summary>
	/// 主将等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 金钱
	/// </summary>
	public GameObject txt_money;
	
	/// <summary>
	/// 名字
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 排名
	/// </summary>
	public GameObject txt_rank;
	
	/// <summary>
	/// 声望
	/// </summary>
	public GameObject txt_reputation;
	
	/// <summary>
	/// 巅峰排名
	/// </summary>
	public GameObject txt_top_rank;
	
	/// <summary>
	/// 粮草
	/// </summary>
	public GameObject txt_yuanbao;
	
	/// <summary>
	/// 战力
	/// </summary>
	public GameObject txt_zhanli;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

using UnityEngine;

/// <summary>
/// 单格 好友排行单格
/// 三国-军团-军团好友
/// </summary>
public class GJunTuanFriendCell : MonoBehaviour
{
	/// <summary>
	/// 阅看
	/// </summary>
	public GameObject btn_review;
	
	/// <summary>
	/// 好友
	/// </summary>
	public GameObject m_friend;
	
	/// <summary>
	/// 主将头像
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
	/// 自己
	/// </summary>
	public GameObject m_selfBg;
	
	/// <summary>
	/// 头像上主将等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 财富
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
	/// 官职
	/// </summary>
	public GameObject txt_reputation;
	
	/// <summary>
	/// 巅峰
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
	void Awake ()
	{
	}
}

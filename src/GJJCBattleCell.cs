using UnityEngine;

/// <summary>
/// Name:军机处挑战
/// </summary>
public class GJJCBattleCell : MonoBehaviour
{
	///挑战
	public GameObject btn_challenge;

	public GameObject btn_formation;
	
	///玩家头像
	public GameObject m_herohead;
	
	///聚宝盆
	public GameObject m_iconYuanbao;
	
	///是否npc
	public GameObject m_npc;
	
	///other
	public GameObject m_otherBg;
	
	///是否是玩家
	public GameObject m_player;
	
	///自己
	public GameObject m_selfBg;

	/// <summary>
	/// 等级数字
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 财富
	/// </summary>
	public GameObject txt_money;
	
	/// <summary>
	/// 玩家名字
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 军机处排名
	/// </summary>
	public GameObject txt_rank;

	/// <summary>
	/// 官职
	/// </summary>
	public GameObject txt_reputation;
	
	/// <summary>
	/// 军机处巅峰排名
	/// </summary>
	public GameObject txt_top_rank;
	
	/// <summary>
	/// 粮草
	/// </summary>
	public GameObject txt_yuanbao;
	
	/// <summary>
	/// 玩家战力
	/// </summary>
	public GameObject txt_zhanli;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

using UnityEngine;

/// <summary>
/// Name:军团成员单格
/// </summary>
public class GJunTuanMemberCell : MonoBehaviour
{
	/// <summary>
	/// 他人背景
	/// </summary>
	public GameObject m_bg_other;

	/// <summary>
	/// 自己背景
	/// </summary>
	public GameObject m_bg_self;
	
	/// <summary>
	/// 副团长
	/// </summary>
	public GameObject m_futuanzhang;
	
	/// <summary>
	/// 主将边框
	/// </summary>
	public GameObject m_hero_frame;
	
	/// <summary>
	/// 主将头像
	/// </summary>
	public GameObject m_hero_head;
	
	/// <summary>
	/// 精英
	/// </summary>
	public GameObject m_jingying;
	
	/// <summary>
	/// 团员
	/// </summary>
	public GameObject m_tuanyuan;
	
	/// <summary>
	/// 团长
	/// </summary>
	public GameObject m_tuanzhang;
	
	/// <summary>
	/// 上次登录时间
	/// </summary>
	public GameObject txt_last_login;
	
	/// <summary>
	/// 用户等级
	/// </summary>
	public GameObject txt_role_level;
	
	/// <summary>
	/// 用户名
	/// </summary>
	public GameObject txt_role_name;
	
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

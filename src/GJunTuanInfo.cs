using UnityEngine;

/// <summary>
/// Name:军团信息
/// </summary>
public class GJunTuanInfo : MonoBehaviour
{
	/// <summary>
	/// 申请
	/// </summary>
	public GameObject m_applied;
	
	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// 选中
	/// </summary>
	public GameObject m_selected;
	
	/// <summary>
	/// 非选中
	/// </summary>
	public GameObject m_unselected;
	
	/// <summary>
	/// 军团名
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 人数
	/// </summary>
	public GameObject txt_num;
	
	/// <summary>
	/// 排名
	/// </summary>
	public GameObject txt_rank;
	
	/// <summary>
	/// 团长名
	/// </summary>
	public GameObject txt_tuanZhangName;
	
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

using UnityEngine;

/// <summary>
/// Name:三国军团排行
/// </summary>
public class GJunTuanRankCell : MonoBehaviour
{
	/// <summary>
	/// 是我
	/// </summary>
	public GameObject m_myBg;
	
	/// <summary>
	/// 是他
	/// </summary>
	public GameObject m_otherBg;
	
	/// <summary>
	/// 名字
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 排名
	/// </summary>
	public GameObject txt_rank;
	
	/// <summary>
	/// 巅峰排名
	/// </summary>
	public GameObject txt_top_rank;
	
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

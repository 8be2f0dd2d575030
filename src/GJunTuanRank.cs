using UnityEngine;

/// <summary>
/// Name:军团排名
/// </summary>
public class GJunTuanRank : MonoBehaviour
{
	/// <summary>
	/// 军团名
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 军团排名
	/// </summary>
	public GameObject txt_rank;
	
	/// <summary>
	/// 军团巅峰
	/// </summary>
	public GameObject txt_top_rank;
	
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

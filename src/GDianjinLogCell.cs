using UnityEngine;

/// <summary>
/// Name:点金日志单格
/// </summary>
public class GDianjinLogCell : MonoBehaviour
{

	/// <summary>
	/// 暴击补丁
	/// </summary>
	public GameObject m_baoji;
	
	/// <summary>
	/// 普通点金补丁
	/// </summary>
	public GameObject m_putong;
	
	/// <summary>
	/// 暴击花费数
	/// </summary>
	public GameObject txt_last_cost_baoji;
	
	/// <summary>
	/// 普通花费数
	/// </summary>
	public GameObject txt_last_cost_putong;
	
	/// <summary>
	/// 暴击获得
	/// </summary>
	public GameObject txt_last_get_baoji;
	
	/// <summary>
	/// 普通获得
	/// </summary>
	public GameObject txt_last_get_putong;
	
	/// <summary>
	/// 暴击次数
	/// </summary>
	public GameObject txt_times_baoji;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

using UnityEngine;

/// <summary>
/// Name:武将属性变化
/// </summary>
public class GHeroPropChange : MonoBehaviour
{
	/// <summary>
	/// 变化箭头
	/// </summary>
	public GameObject m_arrow;
	
	/// <summary>
	/// 升级后
	/// </summary>
	public GameObject txt_after;
	
	/// <summary>
	/// 升级前
	/// </summary>
	public GameObject txt_before;

    void Awake()
    {
    }
}

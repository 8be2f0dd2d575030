using UnityEngine;

/// <summary>
/// Name:圆点
/// </summary>
public class GDot : MonoBehaviour
{
	/// <summary>
	/// 非激活状态
	/// </summary>
	public GameObject m_dot_off;
	
	//激活状态
	public GameObject m_dot_on;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

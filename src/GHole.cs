using UnityEngine;

/// <summary>
/// Name:遮罩挖洞物格
/// </summary>
public class GHole : MonoBehaviour
{
	/// <summary>
	/// 箭头
	/// </summary>
	public GameObject m_arrow;
	
	/// <summary>
	/// 遮罩
	/// </summary>
	public GameObject m_hole_mask;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

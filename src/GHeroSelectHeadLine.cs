using UnityEngine;

/// <summary>
/// Name:武将选择头像行
/// </summary>
public class GHeroSelectHeadLine : MonoBehaviour
{

	/// <summary>
	/// 头像1
	/// </summary>
	public GHeroSelectHead m_head1;
	
	/// <summary>
	/// 头像2
	/// </summary>
	public GHeroSelectHead m_head2;
	
	/// <summary>
	/// 头像3
	/// </summary>
	public GHeroSelectHead m_head3;
	
	/// <summary>
	/// 头像4
	/// </summary>
	public GHeroSelectHead m_head4;
	
	/// <summary>
	/// 头像5
	/// </summary>
	public GHeroSelectHead m_head5;
	
	/// <summary>
	/// 头像补丁数组
	/// </summary>
	public GameObject[] m_heads;
	
	/// <summary>
	/// 头像补丁
	/// </summary>
	public GameObject m_headsObj;

    /// <summary>
    /// Left empty. m_head1 to m_head5 and m_heads are filled separately in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

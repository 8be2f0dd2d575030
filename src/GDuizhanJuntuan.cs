using UnityEngine;

/// <summary>
/// Name:军团对战
/// </summary>
public class GDuizhanJuntuan : MonoBehaviour
{
	/// 布阵
	public GameObject btn_buzhen;

	/// <summary>
	/// Inspector-assigned GameObject; it is null until wired in the prefab.
	/// </summary>
	public GameObject btn_huifu;

	public GameObject btn_liansheng;

	/// <summary>
	/// 角色头像
	/// </summary>
	public GJuntuanZhanCell m_cell;
	
	///头像补丁1
	public GJuntuanDuizhanHeroHead m_head1;
	
	///头像补丁2
	public GJuntuanDuizhanHeroHead m_head2;
	
	///头像补丁3
	public GJuntuanDuizhanHeroHead m_head3;
	
	///头像补丁4
	public GJuntuanDuizhanHeroHead m_head4;
	
	///头像补丁数组
	public GameObject[] m_heads;
	
	/// 头像补丁
	public GameObject m_headsObj;

	/// <summary>
	/// 失败
	/// </summary>
	public GameObject m_lose;

	/// <summary>
	/// 轮空
	/// </summary>
	public GameObject m_lunkong;

	public GameObject m_roleHead;

	/// <summary>
	/// 布阵人信息
	/// </summary>
	public GameObject m_roleinfo;

	/// <summary>
	/// Inspector-assigned GameObject; it is null until wired in the prefab.
	/// </summary>
	public GameObject m_win;

	public GameObject scp_members;

	/// <summary>
	/// 连胜
	/// </summary>
	public GameObject txt_liansheng;

	/// <summary>
	/// 玩家名字
	/// </summary>
	public GameObject txt_name;

	/// <summary>
	/// 玩家战力
	/// </summary>
	public GameObject txt_zhanli;

    /// <summary>
    /// Left empty. m_head1 to m_head4 and the m_heads array are filled separately in the Inspector,
    /// and nothing here keeps them in step.
    /// </summary>
    void Awake()
    {
    }
}

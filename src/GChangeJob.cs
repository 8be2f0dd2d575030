using UnityEngine;

/// <summary>
/// Name:隶属关系
/// </summary>
public class GChangeJob : MonoBehaviour
{
    /// <summary>
    /// 边框
    /// </summary>
    public GameObject m_headFrame;

	/// <summary>
	/// 头像图片
	/// </summary>
	public GameObject m_headPic;

	/// <summary>
	/// 头像
	/// </summary>
	public GameObject m_herohead;

    /// <summary>
    /// 选中
    /// </summary>
    public GameObject m_selected;

	public GameObject txt_fuTuanZhang;

	public GameObject txt_jingYing;

	/// <summary>
	/// 等级数字
	/// </summary>
	public GameObject txt_level;

	public GameObject txt_login;

	/// <summary>
	/// 玩家名字
	/// </summary>
	public GameObject txt_name;

	public GameObject txt_tuanYuan;

	/// <summary>
	/// 战力
	/// </summary>
	public GameObject txt_zhanli;

    /// <summary>
    /// Left empty because every field is public and set in the Inspector, so nothing is looked up
    /// at startup. Any field left unassigned stays null.
    /// </summary>
    void Awake()
    {
    }
}

using UnityEngine;

/// <summary>
/// Name:武将头像
/// </summary>
public class GHeroHead : MonoBehaviour
{
	public GameObject m_bg;
	
	/// <summary>
	/// 头像边框
	/// </summary>
	public GameObject m_headFrame;
	
	/// <summary>
	/// 头像图片
	/// </summary>
	public GameObject m_headImg;
	
	///空缺的武将格子去掉武将头像，显示灰框，增加"武将"文字
	public GameObject m_inFormation;
	
	/// <summary>
	/// 锁上的武将格子去掉武将头像，显示灰框，增加"锁上"字样
	/// </summary>
	public GameObject m_lockMark;
	
	/// <summary>
	/// 等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 卡牌名
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 卡牌数量
	/// </summary>
	public GameObject txt_num;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

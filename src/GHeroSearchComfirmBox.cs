using UnityEngine;

/// <summary>
/// Name:武将搜索消耗确认框
/// </summary>
public class GHeroSearchComfirmBox : MonoBehaviour
{
	/// <summary>
	/// 单次寻访按钮
	/// </summary>
	public GameObject btn_one_at_a_time;
	
	/// <summary>
	/// 十次寻访按钮
	/// </summary>
	public GameObject btn_ten_at_a_time;
	
	/// <summary>
	/// 价格图标
	/// </summary>
	public GameObject[] m_icons;
	
	/// <summary>
	/// 寻访物价格
	/// </summary>
	public GameObject m_iconsObj;
	
	/// <summary>
	/// 单次消耗价格
	/// </summary>
	public GameObject m_search_one_need;
	
	/// <summary>
	/// “免费一次”补丁
	/// </summary>
	public GameObject m_this_time_free;
	
	/// <summary>
	/// 令牌标题
	/// </summary>
	public GameObject[] m_titles;
	
	/// <summary>
	/// 令牌标题容器
	/// </summary>
	public GameObject m_titlesObj;
	
	/// <summary>
	/// 单次价格
	/// </summary>
	public GameObject txt_need_one;
	
	/// <summary>
	/// 十次价格
	/// </summary>
	public GameObject txt_need_ten;
	
	/// <summary>
	/// 拥有数量
	/// </summary>
	public GameObject txt_own;

    /// <summary>
    /// Left empty. m_icons and m_titles are arrays sized in the prefab, so index them only within
    /// Length.
    /// </summary>
    void Awake()
    {
    }
}

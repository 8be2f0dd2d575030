using UnityEngine;

/// <summary>
/// Name:武将碎片格
/// </summary>
public class GHeroFragGrid : MonoBehaviour
{
	/// <summary>
	/// 兑换按钮
	/// </summary>
	public GameObject btn_compose;
	
	public GameObject btn_drop_from;
	
	/// <summary>
	/// 天书碎片用
	/// </summary>
	public GameObject m_annhero_stone;
	
	public GameObject m_effect_composing;
	
	/// <summary>
	/// 碎片图标
	/// </summary>
	public GameObject m_icon;
	
	/// <summary>
	/// 碎片边框
	/// </summary>
	public GameObject m_item_frame;

	/// <summary>
	/// 物品图像
	/// </summary>
	public GameObject m_item_icon;
	
	
	public GameObject txt_annhero_desc;
	
	public GameObject txt_annhero_name;
	
	public GameObject txt_item_name;
	
	/// <summary>
	/// 碎片数量
	/// </summary>
	public GameObject txt_item_num;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

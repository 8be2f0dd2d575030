using UnityEngine;

/// <summary>
/// Name:兑换物格
/// </summary>
public class GExchangeGrid : MonoBehaviour
{

	/// <summary>
	/// 货币图片
	/// </summary>
	public GameObject m_currency_icon;
	
	/// <summary>
	/// 打折补丁
	/// </summary>
	public GameObject m_discount;
	
	/// <summary>
	/// 碎片标识
	/// </summary>
	public GameObject m_frag_mask;
	
	/// <summary>
	/// 物品框
	/// </summary>
	public GameObject m_item_frame;
	
	/// <summary>
	/// 物品格
	/// </summary>
	public GameObject m_item_grid;
	
	/// <summary>
	/// 图标
	/// </summary>
	public GameObject m_item_icon;
	
	/// <summary>
	/// 售未补丁
	/// </summary>
	public GameObject m_sold_out;
	
	/// <summary>
	/// 免费标签
	/// </summary>
	public GameObject txt_free;
	
	/// <summary>
	/// 次数文本
	/// </summary>
	public GameObject txt_item_amount;
	
	/// <summary>
	/// 名称文本
	/// </summary>
	public GameObject txt_item_name;
	
	/// <summary>
	/// 价格文本
	/// </summary>
	public GameObject txt_price;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }


}

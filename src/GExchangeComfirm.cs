using UnityEngine;

/// <summary>
/// Name:兑换确认对话
/// </summary>
public class GExchangeComfirm : MonoBehaviour
{

	/// <summary>
	/// 取消按钮
	/// </summary>
	public GameObject btn_cancel;
	
	/// <summary>
	/// 确定补丁
	/// </summary>
	public GameObject btn_ok;
	
	/// <summary>
	/// 货币图片
	/// </summary>
	public GameObject m_currency_icon;
	
	/// <summary>
	/// 碎片标签
	/// </summary>
	public GameObject m_frag_mask;
	
	/// <summary>
	/// 物品边框
	/// </summary>
	public GameObject m_item_frame;
	
	/// <summary>
	/// 物品图像
	/// </summary>
	public GameObject m_item_icon;
	
	/// <summary>
	/// 购买数量
	/// </summary>
	public GameObject txt_item_amount;
	
	/// <summary>
	/// 物品描述
	/// </summary>
	public GameObject txt_item_des;
	
	/// <summary>
	/// 物品名称
	/// </summary>
	public GameObject txt_item_name;
	
	/// <summary>
	/// 拥有物品数量
	/// </summary>
	public GameObject txt_own_amount;
	
	/// <summary>
	/// 价格
	/// </summary>
	public GameObject txt_price;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

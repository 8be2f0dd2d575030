using UnityEngine;

/// <summary>
/// Name:领取军团福利
/// </summary>
public class GGetJunTuanFuli : MonoBehaviour
{
	/// <summary>
	/// 领取按钮1
	/// </summary>
	public GameObject btn_do_1;
	
	/// <summary>
	/// 领取按钮2
	/// </summary>
	public GameObject btn_do_2;
	
	/// <summary>
	/// 小号获得主号
	/// </summary>
	public GameObject txt_main_get_1;
	
	/// <summary>
	/// 小号获得主号
	/// </summary>
	public GameObject txt_main_get_2;
	
	/// <summary>
	/// 花费元宝
	/// </summary>
	public GameObject txt_money_cost_1;
	
	/// <summary>
	/// 花费元宝
	/// </summary>
	public GameObject txt_rmb_cost_2;
	
	/// <summary>
	/// 花费粮草
	/// </summary>
	public GameObject txt_wuzi_cost_1;
	
	/// <summary>
	/// 获得物资
	/// </summary>
	public GameObject txt_wuzi_get_2;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

using UnityEngine;

/// <summary>
/// 对话内的武将卡牌
/// </summary>
public class GDialogCard : MonoBehaviour 
{
	/// <summary>
	/// 武将的图片
	/// </summary>
	public GameObject m_card_pic;
	public GameObject txt_card_name;
	public GameObject txt_dialog;
    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }
}

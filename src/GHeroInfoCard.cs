using UnityEngine;


/// <summary>
/// HeroInfoCard预制件
/// </summary>
public class GHeroInfoCard : MonoBehaviour {

	/// <summary>
	/// 兵科
	/// </summary>
	public GameObject m_bingzhong;
	
	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_card_frame;
	
	/// <summary>
	/// 卡牌
	/// </summary>
	public GameObject m_card_pic;
	
	/// <summary>
	/// 星级容器
	/// </summary>
	public GameObject m_starsObj;
	
	/// <summary>
	/// 等级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// name
	/// </summary>
	public GameObject txt_name;
	
	/// <summary>
	/// 星级
	/// </summary>
	public GameObject[] m_stars;


	/// <summary>
	/// Left empty. This component only holds references set in the Inspector.
	/// </summary>
	void Awake (){

	}

}

using UnityEngine;

/// <summary>
/// 收藏馆好友卡牌
/// </summary>
public class GFriendHeroCard : MonoBehaviour {

	/// <summary>
	/// 武将未上阵占位图，原来的名字全部改为wujiangwei
	/// </summary>
	public GameObject grp_wujiangwei;
	
	/// <summary>
	/// 兵科图片 兵 骑 弓 炮车
	/// </summary>
	public GameObject m_bingke;
	
	/// <summary>
	/// 兵种图片：步兵 骑兵 弓兵 车兵 炮兵 水兵
	/// </summary>
	public GameObject m_Bingzhong;
	
	/// <summary>
	/// 武将卡牌
	/// </summary>
	public GameObject m_Card;

	/// <summary>
	/// 边框
	/// </summary>
	public GameObject m_frame;
	
	/// <summary>
	/// 卡牌等级的容器UI
	/// </summary>
	public GameObject m_Level;
	
	/// <summary>
	/// 星星图片 1-5 -1 for 普通0星
	/// </summary>
	public GameObject[] m_stars;
	
	/// <summary>
	/// 武将版本 star的图片容器
	/// </summary>
	public GameObject m_starsObj;
	
	/// <summary>
	/// 武将星级
	/// </summary>
	public GameObject txt_level;
	
	/// <summary>
	/// 武将名字
	/// </summary>
	public GameObject txt_name;

	/// <summary>
	/// Left empty. This component only holds references set in the Inspector.
	/// </summary>
	void Awake () {

	}
	
}

/*
 * Holds seven GameObject references plus an m_stars array, empty by default, and its m_starsObj,
 * and registers with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GSearchResultHeroCard : MonoBehaviour {
	
	public GameObject m_Bingzhong;
	
	public GameObject m_card_resultmask;
	
	public GameObject m_CardBg;
	
	public GameObject m_CardPic;
	
	public GameObject m_frame;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	public GameObject[] m_stars={};
	
	public GameObject m_starsObj;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds eight GameObject references, an m_stars array that starts empty and its m_starsObj, and
 * registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GSaodangRewardCard : MonoBehaviour {
	
	public GameObject m_bingke;
	
	public GameObject m_bingzhong;
	
	public GameObject m_card_pic;
	
	public GameObject m_Data;
	
	public GameObject m_frame;
	
	public GameObject m_level;
	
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

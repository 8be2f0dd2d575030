/*
 * Holds thirteen Inspector-assigned GameObject references, with m_myBg and m_otherBg as a pair and
 * txt_rank beside txt_top_rank, and registers itself with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GLevelRankCell : MonoBehaviour {
	
	public GameObject m_heroFrame;
	
	public GameObject m_heroPic;
	
	public GameObject m_myBg;
	
	public GameObject m_otherBg;
	
	public GameObject m_vip;
	
	public GameObject m_vipPic;
	
	public GameObject txt_junTuanLabel;
	
	public GameObject txt_junTuanName;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	public GameObject txt_notJoinJunTuan;
	
	public GameObject txt_rank;
	
	public GameObject txt_top_rank;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds fourteen GameObject references, GLevelRankCell's thirteen plus txt_zhanli, and unlike
 * GTianTiRankCell has no m_npc; Awake registers it with NUIDelegateManager.
 */
using NUIDrive;
using UnityEngine;

public class GZhanliRankCell : MonoBehaviour {
	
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
	
	public GameObject txt_zhanli;
	

	/// <summary>
	/// Unity calls Awake once per instance, before Start.
	/// </summary>
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

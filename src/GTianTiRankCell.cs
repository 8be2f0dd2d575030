/*
 * Holds fifteen GameObject references: all thirteen of GLevelRankCell plus m_npc and txt_zhanli;
 * Awake registers it with NUIDelegateManager.
 */
using NUIDrive;
using UnityEngine;

public class GTianTiRankCell : MonoBehaviour {
	
	public GameObject m_heroFrame;
	
	public GameObject m_heroPic;
	
	public GameObject m_myBg;
	
	public GameObject m_npc;
	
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
	/// Unity calls this once per instance, before Start.
	/// </summary>
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds ten Inspector-assigned GameObject references, including paired rdb_gong and rdb_fang
 * objects, and registers this component with NUIDelegateManager when Unity calls Awake.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanGongfangCell : MonoBehaviour {
	
	public GameObject m_bg_self;
	
	public GameObject m_ck;

	public GameObject m_ck_0;
	
	public GameObject m_otherBg;
	
	public GameObject rdb_fang;
	
	public GameObject rdb_gong;
	
	public GameObject txt_level;
	
	public GameObject txt_name;
	
	public GameObject txt_vip;
	
	public GameObject txt_zhanli;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

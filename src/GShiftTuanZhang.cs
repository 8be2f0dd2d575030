/*
 * Holds eight GameObject references, all also declared on GKickMember, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GShiftTuanZhang : MonoBehaviour {
	
	public GameObject m_headFrame;
	
	public GameObject m_headPic;
	
	public GameObject m_herohead;
	
	public GameObject m_selected;
	
	public GameObject txt_level;
	
	public GameObject txt_login;
	
	public GameObject txt_name;
	
	public GameObject txt_zhanli;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

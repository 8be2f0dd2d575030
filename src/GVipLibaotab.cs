/*
 * Holds five GameObject references, ckb_activity among them, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GVipLibaotab : MonoBehaviour {
	
	public GameObject ckb_activity;
	
	public GameObject m_activity_label;
	
	public GameObject m_new_hint;
	
	public GameObject m_select;
	
	public GameObject txt_vipdengji;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

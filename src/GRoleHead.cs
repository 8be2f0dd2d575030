/*
 * Holds four GameObject references, a subset of GLockRoleHead's fields, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GRoleHead : MonoBehaviour {
	
	public GameObject m_frame;
	
	public GameObject m_head;
	
	public GameObject m_select;
	
	public GameObject txt_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds five GameObject references, adding m_lock to the four GRoleHead also declares, and
 * registers with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GLockRoleHead : MonoBehaviour {
	
	public GameObject m_frame;
	
	public GameObject m_head;
	
	public GameObject m_lock;
	
	public GameObject m_select;
	
	public GameObject txt_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds three GameObject references, m_dead, m_head and m_select, and registers with
 * NUIDelegateManager on Awake.
 */
using NUIDrive;
using UnityEngine;

public class GJuntuanZhanCell : MonoBehaviour {
	
	public GameObject m_dead;
	
	public GameObject m_head;
	
	public GameObject m_select;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

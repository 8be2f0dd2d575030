/*
 * Holds m_prop, m_sign and an m_nums array that starts empty, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GPropChangeTip : MonoBehaviour {
	
	public GameObject m_prop;
	
	public GameObject m_sign;
	
	public GameObject[] m_nums={};
	
	public GameObject m_numsObj;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

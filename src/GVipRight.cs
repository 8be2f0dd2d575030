/*
 * Holds m_textFrame and txt_desc, and registers with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GVipRight : MonoBehaviour {
	
	public GameObject m_textFrame;
	
	public GameObject txt_desc;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

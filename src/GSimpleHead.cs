/*
 * Holds nine GameObject references, including the numbered m_wujiangshengji_001 and
 * m_wujiangshengji_002, and registers itself with NUIDelegateManager in Awake, once per instance.
 */
using NUIDrive;
using UnityEngine;


public class GSimpleHead : MonoBehaviour {
	
	public GameObject m_defaultFrame;
	
	public GameObject m_head;
	
	public GameObject m_headFrame;
	
	public GameObject m_herohead;
	
	public GameObject m_namebg;
	
	public GameObject m_position;
	
	public GameObject m_wujiangshengji_001;
	
	public GameObject m_wujiangshengji_002;
	
	public GameObject txt_heroName;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

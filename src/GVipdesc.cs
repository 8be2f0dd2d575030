/*
 * Same two fields as GVipRight; Awake registers it with NUIDelegateManager.
 */
using NUIDrive;
using UnityEngine;

public class GVipdesc : MonoBehaviour {
	
	public GameObject m_textFrame;
	
	public GameObject txt_desc;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

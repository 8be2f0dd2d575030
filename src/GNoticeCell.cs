/*
 * Holds a single txt_content reference; Awake registers the component with NUIDelegateManager.
 */
using NUIDrive;
using UnityEngine;

public class GNoticeCell : MonoBehaviour {
	
	public GameObject txt_content;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

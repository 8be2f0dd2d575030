/*
 * Holds m_new_server and txt_server_name, and registers with NUIDelegateManager in Awake;
 * GServerCell holds two of these.
 */
using NUIDrive;
using UnityEngine;

public class GServerCellOne : MonoBehaviour {
	
	public GameObject m_new_server;
	
	public GameObject txt_server_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

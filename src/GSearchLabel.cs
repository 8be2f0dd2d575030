/*
 * Holds seven GameObject references set in the Unity Inspector and registers this component with
 * NUIDelegateManager when Awake runs, before Start.
 */
using NUIDrive;
using UnityEngine;

public class GSearchLabel : MonoBehaviour {
	
	public GameObject m_Free;
	
	public GameObject m_free_left_time;
	
	public GameObject m_toggle;
	
	public GameObject txt_currency_num;
	
	public GameObject txt_free;
	
	public GameObject txt_next_free_left_time;
	
	public GameObject txt_times;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

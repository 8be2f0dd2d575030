/*
 * Holds nine GameObject references set in the Unity Inspector and registers this component with
 * NUIDelegateManager during Awake; it does nothing else.
 */
using NUIDrive;
using UnityEngine;

public class GSimpleEquipCell : MonoBehaviour {
	
	public GameObject btn_from;
	
	public GameObject ckb_select;
	
	public GameObject m_cm;
	
	public GameObject m_frame;
	
	public GameObject m_from;
	
	public GameObject m_fromPic;
	
	public GameObject m_pic;
	
	public GameObject txt_heroName;
	
	public GameObject txt_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds fourteen GameObject references plus one GMailReward component, and registers itself with
 * NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GMailInfo : MonoBehaviour {
	
	public GameObject btn_delete;
	
	public GameObject btn_get_item;
	
	public GameObject m_caption;
	
	/// <summary>
	/// Typed as GMailReward rather than GameObject, so the Inspector only accepts an object
	/// carrying that component, which registers itself in its own Awake.
	/// </summary>
	public GMailReward m_cell;
	
	public GameObject m_content;
	
	public GameObject m_icon_new;
	
	public GameObject m_icon_old;
	
	public GameObject m_items;
	
	public GameObject m_rewardInfo;
	
	public GameObject txt_content;
	
	public GameObject txt_name;
	
	public GameObject txt_receive_time;
	
	public GameObject txt_received;
	
	public GameObject txt_subject;
	
	public GameObject txt_time;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

/*
 * Holds ten GameObject references, including txt_open_time and txt_close_time, and registers this
 * component with NUIDelegateManager in Awake, which Unity calls before Start.
 */
using NUIDrive;
using UnityEngine;

public class GTrialChapterGrid : MonoBehaviour {
	
	public GameObject btn_trial;
	
	public GameObject m_chapter_image;
	
	public GameObject m_chapter_sprite;
	
	public GameObject m_level_limit;
	
	public GameObject m_limit_enter;
	
	public GameObject txt_chapter_name;
	
	public GameObject txt_close_time;
	
	public GameObject txt_level;
	
	public GameObject txt_open_time;
	
	public GameObject txt_reward_desc;

	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

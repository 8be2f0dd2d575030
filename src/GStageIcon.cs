/*
 * Holds nine GameObject references, three numbered m_star objects beside a separate m_stars field,
 * and registers with NUIDelegateManager in Awake.
 */
using NUIDrive;
using UnityEngine;

public class GStageIcon : MonoBehaviour {
	
	public GameObject m_img;
	
	public GameObject m_left_fight_count;

	public GameObject m_name;
	
	public GameObject m_star_1;

	public GameObject m_star_2;
	
	public GameObject m_star_3;

	public GameObject m_stars;
	
	public GameObject txt_left_fight_count;

	public GameObject txt_stage_name;
	
	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
	
}

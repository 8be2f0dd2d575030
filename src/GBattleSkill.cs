/*
 * Stores ten single GameObject references and three GameObject arrays, all public so Unity
 * serializes them. Each array sits beside a matching field ending in Obj, but the class neither
 * reads either one nor keeps the pair consistent.
 */
using UnityEngine;

public class GBattleSkill : MonoBehaviour
{
	public GameObject m_card;

	public GameObject m_card_pic;

	public GameObject m_center;

	public GameObject m_ink;

	public GameObject m_name_label;

	public GameObject[] m_skill_name_2;

	public GameObject m_skill_name_2Obj;

	public GameObject[] m_skill_name_3;

	public GameObject m_skill_name_3Obj;

	public GameObject[] m_skill_name_4;

	public GameObject m_skill_name_4Obj;

	public GameObject m_skill_text;

	public GameObject txt_card_name;

	private void Awake()
	{
	}
}

/*
 * Holds seven GameObject references and the m_heads array, all serialized by Unity; the class runs
 * no logic over them.
 */
using UnityEngine;

public class GBiwuEnemyCell : MonoBehaviour
{
	public GameObject btn_challenge;

	public GameObject grp_head_1;

	public GameObject[] m_heads;

	public GameObject m_headsObj;

	public GameObject txt_level;

	public GameObject txt_name;

	public GameObject txt_score_can_get;

	public GameObject txt_zhanli;

	private void Awake()
	{
	}
}

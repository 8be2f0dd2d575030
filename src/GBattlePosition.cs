/*
 * Holds five public GameObject references for Unity to serialize; the class adds no behavior.
 */
using UnityEngine;

public class GBattlePosition : MonoBehaviour
{
	public GameObject m_bingzhong;

	public GameObject m_head;

	public GameObject m_head_frame;

	public GameObject m_info;

	public GameObject m_lock;

	private void Awake()
	{
	}
}

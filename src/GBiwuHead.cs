/*
 * Holds two public GameObject references for Unity to serialize; nothing here uses them.
 */
using UnityEngine;

public class GBiwuHead : MonoBehaviour
{
	public GameObject m_head;

	public GameObject m_head_frame;

	private void Awake()
	{
	}
}

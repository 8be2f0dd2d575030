/*
 * Holds five public GameObject references for Unity to serialize; no method here reads or changes
 * them.
 */
using UnityEngine;

public class GActivityLabelCell : MonoBehaviour
{
	public GameObject ckb_activity;

	public GameObject m_activity_inactive;

	public GameObject m_activity_label;

	public GameObject m_new_hint;

	public GameObject m_select;

	private void Awake()
	{
	}
}

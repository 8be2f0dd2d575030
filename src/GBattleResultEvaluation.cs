/*
 * Holds two public GameObject references serialized by Unity; no code here uses them.
 */
using UnityEngine;

public class GBattleResultEvaluation : MonoBehaviour
{
	public GameObject m_complete;

	public GameObject m_fail;

	private void Awake()
	{
	}
}

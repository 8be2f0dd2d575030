/*
 * Exposes one public GameObject field for Unity to serialize; the class runs no logic of its own.
 */
using UnityEngine;

public class BigPrizeInfoGroup : MonoBehaviour
{
	public GameObject txt_message_other;

	private void Awake()
	{
	}
}

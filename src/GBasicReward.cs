/*
 * Holds two public GameObject references for Unity to serialize, with no behavior.
 */
using UnityEngine;

public class GBasicReward : MonoBehaviour
{
	public GameObject txt_title;

	public GameObject txt_value;

	private void Awake()
	{
	}
}

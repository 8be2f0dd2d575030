/*
 * Holds one public GameObject reference for Unity to serialize; the class adds no behavior.
 */
using UnityEngine;

public class Condition1 : MonoBehaviour
{
	public GameObject btn_fight_not_first_time;

	private void Awake()
	{
	}
}

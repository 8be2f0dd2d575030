/*
 * Holds two public GameObject references set through Unity serialization; no logic here uses them.
 */
using UnityEngine;

public class Condition2 : MonoBehaviour
{
	public GameObject btn_fight_not_first_time;

	public GameObject btn_skip_fight;

	private void Awake()
	{
	}
}

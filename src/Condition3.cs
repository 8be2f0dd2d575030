/*
 * Holds four public GameObject references set through Unity serialization; the class itself does
 * nothing with them.
 */
using UnityEngine;

public class Condition3 : MonoBehaviour
{
	public GameObject btn_fight_not_first_time;

	public GameObject btn_skip_fight;

	public GameObject btn_skip_fight10;

	public GameObject btn_skip_fight5;

	private void Awake()
	{
	}
}

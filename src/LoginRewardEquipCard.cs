/*
 * Holds references to an equipment reward card's name text and image.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoginRewardEquipCard:MonoBehaviour
{
	public GameObject txt_equipName;
	public GameObject m_cardImg;

	void Awake()
	{
	}
}

/*
 * Holds a lock object and an unlock effect object; Awake is empty.
 */
using UnityEngine;

/// <summary>
/// Name:武将位解锁补丁
/// </summary>
public class GHeroPosUnlock : MonoBehaviour
{
	public GameObject m_lock;

	public GameObject m_unlocke_effect;

    void Awake()
    {
    }
}

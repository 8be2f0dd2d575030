/*
 * Holds the off and on objects of one star; Awake is empty.
 */
using UnityEngine;

/// <summary>
/// Name:武将星级
/// </summary>
public class GHeroStar : MonoBehaviour
{
    public GameObject m_star_off;
    public GameObject m_star_on;

    void Awake()
    {
    }
}

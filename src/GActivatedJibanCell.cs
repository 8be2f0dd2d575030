/*
 * Wraps a single serialized GHeroActivatedJiban reference; the class performs no work itself.
 */
using UnityEngine;

public class GActivatedJibanCell : MonoBehaviour
{
	public GHeroActivatedJiban m_hero_jiban;

	private void Awake()
	{
	}
}

/*
 * Holds nothing but a parameterless delegate type in an empty MonoBehaviour.
 */
using UnityEngine;

public class SceneCamera : MonoBehaviour
{
	public delegate void VoidDelegate();
}

/*
 * Declares only a parameterless delegate type inside an empty MonoBehaviour.
 */
using UnityEngine;

public class RotateCard : MonoBehaviour
{
	public delegate void OnFinish();
}

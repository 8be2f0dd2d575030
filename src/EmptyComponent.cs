using UnityEngine;

/// <summary>
/// Hosts coroutines and calls onTick once a frame for objects that are not components.
/// </summary>
public class EmptyComponent : MonoBehaviour
{
    public Utils.VoidDelegate onTick;

    // Use this for initialization
    void Start()
    {
    }
	
    // Update is called once per frame
    void Update()
    {
        if (onTick != null) onTick();
    }
}

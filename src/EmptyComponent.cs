using UnityEngine;

/// <summary>
/// Both callbacks are empty, so the component has no state and no behaviour.
/// </summary>
public class EmptyComponent : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }
	
    // Update is called once per frame
    void Update()
    {
    }
}

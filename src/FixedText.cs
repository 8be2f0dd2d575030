using UnityEngine;




public class FixedText : MonoBehaviour
{
    /// <summary>
    /// Public so it can be set in the Inspector, and Awake does not read it.
    /// </summary>
    public int txtId;
    // Use this for initialization
    public void Awake()
    {
    }
}

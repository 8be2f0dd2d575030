using UnityEngine;

public class ScaleKeeper : MonoBehaviour
{
    /// <summary>
    /// Public reference set in the Inspector, and it is null if left unassigned.
    /// </summary>
    public GameObject KeepFrom;

    // Use this for initialization
    void Awake()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
}

using UnityEngine;

/// <summary>
/// Carries an object that a click handler reads back from the clicked cell.
/// </summary>
public class AttachHandler : MonoBehaviour
{
    public object attachObj;
}

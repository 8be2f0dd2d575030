using UnityEngine;

/// <summary>
/// Marks a label whose text comes from the language table; a panel that sets the text itself
/// disables it.
/// </summary>
public class Localize : MonoBehaviour
{
}

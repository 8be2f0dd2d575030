using UnityEngine;

/// <summary>
/// A dropped item's icon; View.SetUIDropItem binds its click.
/// </summary>
public class UIDropItem : MonoBehaviour
{
}

using UnityEngine;

/// <summary>
/// Something that moves on the battle field and casts a shadow (Role).
/// </summary>
public interface IMovable
{
    Vector3 position { set; }
    Quaternion rotation { set; }
}

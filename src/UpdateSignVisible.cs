using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Named UpdateSignVisible though the file is ActivityLockWidget.cs, so search by the class name.
/// </summary>
public class UpdateSignVisible : MonoBehaviour
{
    void Awake()
    {
    }

    void Start()
    {
    }

    void OnDisable()
    {
    }

    void updateVisible()
    {
    }

    void OnLevelChanged(int level)
    {
    }
}

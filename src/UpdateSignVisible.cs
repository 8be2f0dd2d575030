/*
 * A MonoBehaviour whose lifecycle methods, updateVisible and level-change handler all have empty
 * bodies.
 */
using UnityEngine;
using UnityEngine.UI;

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

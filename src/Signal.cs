/*
 * A MonoBehaviour with a destroy callback slot; its OnDestroy body is empty.
 */
using UnityEngine;

public class Signal : MonoBehaviour
{
    public delegate void SignalDelegate(Signal signal);
    public SignalDelegate OnSignalDestroy;

    void OnDestroy()
    {
    }
}

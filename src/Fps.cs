/*
 * A MonoBehaviour with four private fields; its Update and OnGUI bodies are empty.
 */
using UnityEngine;

public class Fps : MonoBehaviour
{
    float fEllapseTime;
    float fFps;
    float fLastRealtime;
    private int m_iLastFrameCount;

    void Update()
    {
    }

    private void OnGUI()
    {
    }
}

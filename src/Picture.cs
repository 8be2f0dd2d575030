/*
 * A MonoBehaviour holding a path, a loaded callback and a target object; SetPath, Start and both
 * load handlers have empty bodies.
 */
using UnityEngine;

public class Picture : MonoBehaviour
{
    public delegate void LoadedCallback(GameObject gObj);

    public string path;
    public LoadedCallback callback;
    public GameObject callBackGameObject;
    bool mStarted;
    public void SetPath(string path, GameObject gObj = null)
    {
    }


    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// Its signature matches LoadTask.OnLoaded, and the error handler below matches OnError.
    /// </summary>
    void OnTextureLoaded(string strPath, object ab, object context)
    {
    }

    void OnTextureLoadError(string strPath, string strError, object context)
    {
    }

}

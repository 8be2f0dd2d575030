using System;

/// <summary>
/// The project's shared delegate types and small UI helpers. Files that import it write
/// <c>using static Utils;</c> and name the delegates bare; the others write <c>Utils.X</c>.
/// </summary>
public static partial class Utils
{
    public delegate void VoidDelegate();
    public delegate void BoolDelegate(bool b);
    public delegate bool ReturnBoolDelegate();
    public delegate void IntDelegate(int i);
    public delegate void Int2Delegate(int i, int j);
    public delegate void FloatDelegate(float f);
    public delegate void LongDelegate(long l);
    public delegate void StringDelegate(string s);
    public delegate void TypeDelegate(Type type);
    public delegate void ObjectDelegate(object obj);
    public delegate void ObjectArrayDelegate(params object[] args);
    public delegate void GameObjectDelegate(UnityEngine.GameObject go);
    public delegate void DataDelegate<T>(T data);

    /// <summary>Starts loading the named file and hands its bytes to the callback.</summary>
    public delegate void StartLoad(string file, DataDelegate<byte[]> onLoaded);

    public static void HideMessagePanel()
    {
        ViewManager.Ins.HideView<UIMessageBox>();
    }

    /// <summary>Loads the texture at path into the UITexture of go, adding one if it has none.</summary>
    public static void AddTextureComponent(UnityEngine.GameObject go, string path)
    {
        UITexture texture = go.GetComponent<UITexture>() ?? go.AddComponent<UITexture>();
        LoadTask task = new LoadTask { resource = path, type = LoadTask.ResType.Texture };
        task.onLoaded = delegate (string res, object data, object context) { texture.mainTexture = data as UnityEngine.Texture; };
        LoadMgr.Instance.Load(task);
    }
}

// Stand-in for the NGUI toolkit: the widgets (UIRect, UIWidget, UILabel, UISprite, UITexture),
// UIAtlas and UIPanel. Nothing is drawn: each widget is a component that keeps its values (text,
// sprite name, colour, alpha, depth) for the game and the tests to read.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
    public delegate void OnDimensionsChanged();
    public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);
    public delegate bool HitCheck(Vector3 worldPos);

    public Color color = Color.white;
    public int depth;

    public override float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }

    private string mText = "";
    public Effect effectStyle = Effect.None;

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }
}

public class UISprite : UIWidget
{
    public UIAtlas atlas;
    /// <summary>Name of the atlas prefab to load when atlas is not set yet (a field of this game's NGUI).</summary>
    public string atlasName = "";
    public string spriteName;

    /// <summary>Sets the sprite; true when the name changed.</summary>
    public bool SetSpriteName(string name)
    {
        if (spriteName == name) return false;
        spriteName = name;
        return true;
    }
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;

    public void MarkSpriteAsDirty(string spriteName) { }
}

public class UIPanel : UIRect
{
    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel panel);

    private float mAlpha = 1f;
    public int depth;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }
}

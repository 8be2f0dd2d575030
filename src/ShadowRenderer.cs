using UnityEngine;
using System.Collections.Generic;

public class ShadowRenderer : Singleton<ShadowRenderer>
{

    /// <summary>
    /// Each shadow is one quad, so n shadows need 4n vertices and 6n triangle indices: 10 shadows
    /// give 40 and 60.
    /// </summary>
    private const int TRIANGLE_PER_SHADOW = 2;
    private const int VERTICES_PER_SHADOW = 4;
    private const float SHADOW_RADIUS = 1.6f;

    /// <summary>
    /// Keyed by IMovable, so one movable holds at most one slot.
    /// </summary>
    private readonly Dictionary<IMovable, int> mDicMovableIndex 
        = new Dictionary<IMovable, int>();
    private readonly HashSet<int> mSetUnusedIndex 
        = new HashSet<int>();
    /// <summary>
    /// A HashSet, so a movable reported several times is held once.
    /// </summary>
    private readonly HashSet<IMovable> mSetPositionChanged 
        = new HashSet<IMovable>();
    private readonly HashSet<int> mSetRemoved 
        = new HashSet<int>();

    private int[] triangles;
    private Mesh mMesh;
    /// <summary>
    /// A plain field with this name, since this class is not a MonoBehaviour.
    /// </summary>
    private GameObject gameObject;
    private float mRadius;

    /// <summary>
    /// Inits the shadow renderer.
    /// </summary>
    /// <param name="size">Preset size.</param>
    /// <param name="scale">Shadow scale.</param>
    public void Init(int size,float scale)
    {
    }

    /// <summary>
    /// Release this instance.
    /// </summary>
    public void Release()
    {
    }

    /// <summary>
    /// Adds the shadow for a movable object.
    /// </summary>
    /// <param name="movable">Movable.</param>
    public void AddShadow(IMovable movable)
    {
    }

    /// <summary>
    /// Removes the shadow for a movable object.
    /// </summary>
    /// <param name="movable">Movable.</param>
    public void RemoveShadow(IMovable movable)
    {
    }

    /// <summary>
    /// Update position of all movables, need to call per frame.
    /// </summary>
    public void Tick()
    {
    }

    private void fillShadowVertices(int idx, Vector3 pos) {
    }

    private void OnPositionChanged(IMovable movable)
    {
    }
}

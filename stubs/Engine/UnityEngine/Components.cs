// Stand-in for the Unity engine: components that callers only hold or switch on and off (colliders,
// navigation, canvas, RectTransform) and assets (AudioClip, Font). No physics, navigation or audio.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }

    public class NavMeshAgent : Behaviour { }

    public class NavMeshObstacle : Behaviour { }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    public sealed class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public sealed class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
    }
}

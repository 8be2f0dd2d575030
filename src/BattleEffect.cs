using UnityEngine;

namespace effect
{
    /// <summary>
    /// A part of an effect prefab; the effect has ended once all its parts are Finished.
    /// </summary>
    public class Renderer : MonoBehaviour
    {
        public bool Finished;
    }
}

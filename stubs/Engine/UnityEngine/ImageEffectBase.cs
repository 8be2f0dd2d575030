// Stand-in for the image-effect base class of Unity's standard assets (global namespace): a
// MonoBehaviour that owns the material its effect renders with. No camera calls OnRenderImage here.
using UnityEngine;

public class ImageEffectBase : MonoBehaviour
{
    private Material m_Material;

    protected Material material { get { return m_Material ?? (m_Material = new Material()); } }
}

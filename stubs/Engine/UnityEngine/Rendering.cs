// Stand-in for the Unity engine: textures, materials, meshes, renderers, cameras and Graphics. Nothing
// is drawn; a texture keeps its size and a material the textures set on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public int width { get; private set; }
        public int height { get; private set; }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class RenderTexture : Texture { }

    public class Material : Object
    {
        private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
    }

    public class Mesh : Object { }

    public class Renderer : Component { }

    public class Camera : Behaviour { }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }
}

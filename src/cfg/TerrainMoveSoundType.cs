/*
 * Integer move sound codes: Soil is 0 and Snow is 1.
 */
namespace cfg
{
    public sealed class TerrainMoveSoundType
    {
        public const int Soil = 0;
        public const int Snow = 1;
    }
}

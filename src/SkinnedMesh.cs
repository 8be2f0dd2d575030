/// <summary>
/// The animated mesh of a role's model.
/// </summary>
public class SkinnedMesh
{
}

/// <summary>
/// The 3D hero models that panels show over the lobby. The engine stand-in draws nothing, so
/// there are no models to keep.
/// </summary>
public class HeroModel
{
    public static readonly HeroModel Ins = new HeroModel();

    public void RemoveShowActors(string viewName)
    {
    }

    public void CreateActor(ResType resType)
    {
    }

    public void HideModels(string viewName)
    {
    }
}

public enum ResType
{
    LOBBY_RES,
}

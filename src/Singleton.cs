/// <summary>
/// Creates one T in the static constructor and exposes it through the public Instance field.
/// </summary>
public class Singleton<T> where T : class, new()
{
    public static T Instance;

    static Singleton()
    {
        if (Instance == null)
            Instance = new T();
    }

    protected Singleton()
    {
    }
}

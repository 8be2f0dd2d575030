/// <summary>
/// The main menu, the one panel that ViewManager.DestroyAll keeps.
/// </summary>
public class UIMainMenu : View
{
    protected override void onInit()
    {
    }

    protected override void onDestroy()
    {
    }
}

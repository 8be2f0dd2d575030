/// <summary>
/// The main panel's top bar; none is shown in this client, so Instance stays null.
/// </summary>
public class TopUI
{
    public static TopUI Instance;

    public int MainPanelStatus;

    public void MainPanelTranStatus(int status)
    {
        MainPanelStatus = status;
    }
}

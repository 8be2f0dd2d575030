/// <summary>
/// Opens a hole on the tutorial overlay that is showing.
/// </summary>
public static class HugeGuide
{
    public static void ShowHole(int holeId)
    {
        IntroductionPanel panel = ViewManager.Ins.GetView<IntroductionPanel>();
        if (panel != null) panel.SetHole(holeId);
    }
}

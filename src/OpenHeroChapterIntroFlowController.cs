/// <summary>
/// 开启英雄副本引导
/// </summary>
public class OpenHeroChapterIntroFlowController : IntroFlowController
{
    private int HERO_CHAPTER_HOLE_ID = 34004;

    public OpenHeroChapterIntroFlowController()
    {
    }

    protected override void onInit()
    {
        // Bound once, on the first show, and cleared when the hero chapter is clicked.
        IntroductionEvent.onClickHeroChapter = OnClickHeroChapter;
    }

    protected override void onShowView()
    {
        SetHole(HERO_CHAPTER_HOLE_ID);
    }

    protected override void onViewClicked()
    {

    }

    private void OnClickHeroChapter()
    {
        // Unbound before Finish reports OpenHeroChapter and hides the overlay.
        IntroductionEvent.onClickHeroChapter = null;
        Finish(cfg.IntroductionType.OpenHeroChapter);
    }
}

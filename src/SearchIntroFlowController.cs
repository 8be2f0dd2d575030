/// <summary>
/// 介绍，英雄搜寻引导
/// </summary>
public class SearchIntroFlowController : IntroFlowController
{
    /// <summary>
    /// DEFAULT while the enter hole is up. onViewClicked moves it to ENTER_SEARCH_PANEL, and
    /// OnClickExitSearch sets it to 0.
    /// </summary>
    private int index;
    private readonly int DEFAULT = 1;
    private readonly int ENTER_SEARCH_PANEL = 8;
    private readonly int ENTER_HOLE_ID = 23002;
    private readonly int SEARCH_TYPE_HOLE_ID = 23003; //类型选择
    private readonly int SINGLE_BAOSHI_SEARCH_HOLE_ID = 23004; 
    private readonly int BACK_HOLE_ID = 10002;
    private readonly int CONFIRM_SEARCH_RESULT_HOLE_ID = 23007; 
    public SearchIntroFlowController()
    {
    }

    protected override void onInit()
    {
        // The five events move the hole through type choice, the single baoshi search, the result
        // confirm and back. The exit event finishes the tutorial.
        IntroductionEvent.showStartSearchView = OnShowStartSearchView;
        IntroductionEvent.onClickSearch = OnClickSearch;
        IntroductionEvent.onShowSearchResult = OnSearchSearchResult;
        IntroductionEvent.onClickConfirmSearchResult = OnClickConfirmSearchResult;
        IntroductionEvent.onClickExitSearch = OnClickExitSearch;
    }

    /// <summary>
    /// The click on the enter hole waits for the next panel to show.
    /// </summary>
    protected override void onViewClicked()
    {
        // Only the first click after a show acts. Later clicks return here, so the listener is
        // added once per show.
        if (index != DEFAULT)
            return;
        index = ENTER_SEARCH_PANEL;
        ReceiveEventDispatcher.addEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_END_INTRODUCTION, OnShowHeroSearchPanel);
    }

    protected override void onShowView()
    {
        index = DEFAULT;
        SetHole(ENTER_HOLE_ID);
    }

    private void OnShowHeroSearchPanel(System.Type type)
    {

        // Removed on the first ON_END_INTRODUCTION, whatever its type. For any type other than
        // HeroSearchPanel, no hole is set.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_END_INTRODUCTION, OnShowHeroSearchPanel);
        if (type == typeof(HeroSearchPanel)) {
            UnityUtils.DelayCall(() => {
                // The back hole is set and then replaced straight away, because OnClickSearch sets
                // the single baoshi search hole.
                SetHole(BACK_HOLE_ID);
                
                OnClickSearch();
            }, 0.26f);

        }
    }
    private void OnShowStartSearchView()
    {
        SetHole(SEARCH_TYPE_HOLE_ID);
    }

    private void OnClickSearch()
    {
        SetHole(SINGLE_BAOSHI_SEARCH_HOLE_ID);
    }

    private void OnSearchSearchResult()
    {
        SetHole(CONFIRM_SEARCH_RESULT_HOLE_ID);
    }

    private void OnClickConfirmSearchResult()
    {
        SetHole(BACK_HOLE_ID);
    }

    private void OnClickExitSearch()
    {
        // All five events are cleared before Finish reports the Search type and hides the overlay.
        IntroductionEvent.showStartSearchView = null;
        IntroductionEvent.onClickSearch = null;
        IntroductionEvent.onShowSearchResult = null;
        IntroductionEvent.onClickConfirmSearchResult = null;
        IntroductionEvent.onClickExitSearch = null;
        index = 0;
        Finish(cfg.IntroductionType.Search);
    }
}

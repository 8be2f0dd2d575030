/// <summary>
/// 介绍，英雄搜寻引导
/// </summary>
public class SearchIntroFlowController : IntroFlowController
{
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
    }

    protected override void onViewClicked()
    {
    }

    protected override void onShowView()
    {
    }

    private void OnShowHeroSearchPanel(System.Type type)
    {

        // Removed before the type check, so any call unhooks it, even when the type is not
        // HeroSearchPanel.
        ReceiveEventDispatcher.removeEventListener(ReceiveEventDispatcher.ReceiveEventType.ON_END_INTRODUCTION, OnShowHeroSearchPanel);
        // Only the hero search panel moves the flow on; other views are ignored.
        if (type == typeof(HeroSearchPanel)) {
            UnityUtils.DelayCall(() => {
                SetHole(BACK_HOLE_ID);
                
                OnClickSearch();
            }, 0.26f);

        }
    }
    private void OnShowStartSearchView()
    {
    }

    private void OnClickSearch()
    {
    }

    private void OnSearchSearchResult()
    {
    }

    private void OnClickConfirmSearchResult()
    {
    }

    private void OnClickExitSearch()
    {
    }
}

/// <summary>
/// 介绍，英雄装备引导【32】
/// </summary>
public class EquipIntroFlowController : IntroFlowController
{
    /// <summary>
    /// Hole ids of the equip tutorial, 32002 to 32010. OnShowHeroPanel walks the ids from
    /// SELECT_MAIN_HERO_HOLE_ID onward.
    /// </summary>
    private readonly int ENTER_HERO_HOLE_ID = 32002;
    private readonly int SELECT_MAIN_HERO_HOLE_ID = 32003;
    private readonly int CHANGE_EQUIP_HOLE_ID = 32004;
    private readonly int AUTO_EQUIP_HOLE_ID = 32005;
    private readonly int EXIT_HERO_PANEL_HOLE_ID = 32006;
    private readonly int EQUIP_SLOT_HOLE_ID = 32007;
    private readonly int HERO_PANEL_UPGRADE_EQUIP_HOLE_ID = 32008;
    private readonly int UPGRADE_HOLE_ID = 32009;
    private readonly int CLOSE_UPGRADE_HOLE_ID = 32010;
    public EquipIntroFlowController()
    {
    }

    protected override void onInit()
    {
    }

    private void OnClickEquip()
    {
    }

    protected override void onShowView()
    {
    }

    protected override void onViewClicked()
    {
    }


    private void OnShowHeroPanel(System.Type type)
    {
        // All eight calls are scheduled together when the hero panel shows. Each delay is the
        // previous delay plus new terms, so the holes move at 0.46, 1.33, 2.09, 2.70, 3.17, 3.71,
        // 3.96 and 4.58 s. Each call sets its hole and then calls HideHole straight away. Changing
        // one term shifts every later step, so keep the sums cumulative.
        UnityUtils.DelayCall(() =>
        {
            SetHole(SELECT_MAIN_HERO_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(CHANGE_EQUIP_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(AUTO_EQUIP_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f + 0.21f + 0.55f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(EXIT_HERO_PANEL_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f + 0.21f + 0.55f + 0.61f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(EQUIP_SLOT_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f + 0.21f + 0.55f + 0.61f + 0.47f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(HERO_PANEL_UPGRADE_EQUIP_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f + 0.21f + 0.55f + 0.61f + 0.47f + 0.27f + 0.27f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(UPGRADE_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f + 0.21f + 0.55f + 0.61f + 0.47f + 0.27f + 0.27f + 0.25f);

        UnityUtils.DelayCall(() =>
        {
            SetHole(CLOSE_UPGRADE_HOLE_ID);
            HideHole();
        }, 0.26f + 0.2f + 0.31f + 0.56f + 0.21f + 0.55f + 0.61f + 0.47f + 0.27f + 0.27f + 0.25f + 0.62f);
    }

    private void OnClickAutoEquip()
    {
    }

    private void OnClickExitHeroPanel()
    {
    }

    private void OnClickEquipSlot()
    {
    }

    private void OnClickHeroPanleUpgrade()
    {
    }

    private void OnClickUpgrade()
    {
    }

    private void OnClickClose()
    {
    }
}

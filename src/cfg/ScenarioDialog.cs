namespace cfg
{
    /// <summary>
    /// One dialog line; onTheLeft picks the portrait side.
    /// </summary>
    public class ScenarioDialog
    {
        public int heroTypeId;
        public bool isMainHero;
        public bool onTheLeft;
        public string dialog;

        public ScenarioDialog(Share.Octets oc)
        {
        }
    }
}

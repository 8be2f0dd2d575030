/*
 * One dialog line, read from ScenarioCfg's stream in this order: an Int32 heroTypeId, the
 * isMainHero and onTheLeft bools, and a string.
 */
namespace cfg
{
    public class ScenarioDialog
    {
        public int heroTypeId;
        public bool isMainHero;
        public bool onTheLeft;
        public string dialog;

        public ScenarioDialog(Share.Octets oc)
        {
            this.heroTypeId = oc.UnmarshalInt32();
            this.isMainHero = oc.UnmarshalBool();
            this.onTheLeft = oc.UnmarshalBool();
            this.dialog = oc.UnmarshalString();
        }
    }
}

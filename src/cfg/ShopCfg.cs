using System.Collections.Generic;

namespace cfg
{
    /// <summary>
    /// Shop entry. priceCfgId links to PriceCfg, and page and order place the entry in the shop.
    /// </summary>
    public class ShopCfg
    {
        public const string Path = "cfg.ShopCfg.oc";
        private static List<ShopCfg> allList;
        public int id;
        public string name;
        public string bigIconAtlas;
        public string bigIconSprite;
        public int type;
        public int itemId;
        public int num;
        public int giveNum;
        public bool isFirstChargeDouble;
        public int currency;
        public int price;
        public int priceIncreasement;
        public int page;
        public int order;
        public int buyLimit;
        public int priceCfgId;

        public ShopCfg(Share.Octets oc)
        {
        }

        private static Dictionary<int, ShopCfg> all = null;

        public static void Load(byte[] bytes)
        {
        }
    }
}

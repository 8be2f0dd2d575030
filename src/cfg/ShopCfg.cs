/*
 * Loads shop rows: name and big icon, type, item id, num and giveNum, an isFirstChargeDouble flag,
 * currency, price and priceIncreasement, page and order, buyLimit and priceCfgId. Get finds a row
 * by id once Load has run.
 */
using System.Collections.Generic;
using UnityEngine;

namespace cfg
{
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

        /// <summary>
        /// Sixteen fields are read in declaration order from the shared stream. Three strings come
        /// right after the id, so a changed layout shifts every later value.
        /// </summary>
        public ShopCfg(Share.Octets oc)
        {
            this.id = oc.UnmarshalInt32();
            this.name = oc.UnmarshalString();
            this.bigIconAtlas = oc.UnmarshalString();
            this.bigIconSprite = oc.UnmarshalString();
            this.type = oc.UnmarshalInt32();
            this.itemId = oc.UnmarshalInt32();
            this.num = oc.UnmarshalInt32();
            this.giveNum = oc.UnmarshalInt32();
            this.isFirstChargeDouble = oc.UnmarshalBool();
            this.currency = oc.UnmarshalInt32();
            this.price = oc.UnmarshalInt32();
            this.priceIncreasement = oc.UnmarshalInt32();
            this.page = oc.UnmarshalInt32();
            this.order = oc.UnmarshalInt32();
            this.buyLimit = oc.UnmarshalInt32();
            this.priceCfgId = oc.UnmarshalInt32();
        }

        private static Dictionary<int, ShopCfg> all = null;

        /// <summary>
        /// Replaces both tables. A duplicate id only logs, leaving the later row in the map and
        /// both in allList.
        /// </summary>
        public static void Load(byte[] bytes)
        {
            all = new Dictionary<int, ShopCfg>();
            allList = new List<ShopCfg>();
            Share.Octets oc = Share.Octets.wrap(bytes);
            int cnt = oc.UnmarshalSize();
            for (int i = 0; i < cnt; i++)
            {
                ShopCfg item = new ShopCfg(oc);
                Debug.Assert(item != null, "invalid config detected: " + Path);
                Debug.Assert(!all.ContainsKey(item.id), "duplicated key detected: " + Path + " >> " + item.id);
                all[item.id] = item;
                allList.Add(item);
            }
        }

        /// <summary>
        /// Throws NullReferenceException before Load, as all is still null; an unknown id gives
        /// null.
        /// </summary>
        public static ShopCfg Get(int id) { ShopCfg item; all.TryGetValue(id, out item); return item; }
    }
}

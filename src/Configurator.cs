/*
 * Holds the game's fixed tuning values and catalog data in one MonoBehaviour that other code
 * reaches through the static Ins property once Awake has run. Most lists (achievements, quests,
 * in-app packs, boost items, armor, shop items, guns) are built in code on their first request and
 * cached in private fields, so every later call returns the same list instance. Map data works
 * differently: it is parsed from a bundled text resource on first use, unless a caller has already
 * passed JSON to the public ParseMapData overload. The lookup helpers scan these cached lists
 * linearly and return null when nothing matches. The remaining getters return fixed numbers.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using IAP;
using UnityEngine.Purchasing;

public class Configurator : MonoBehaviour {

    /// <summary>
    /// NonSerialized stops Unity from saving or loading these fields, so Inspector values never
    /// override them and each instance starts with the initializer values written here.
    /// </summary>
    [System.NonSerialized]
    public float SLOWMO_BULLET_FLYTIME = 5f;
    [System.NonSerialized]
    public float BOOST_DMG = 1.5f;
    /// <summary>
    /// No code in this class applies these factors, and the boost item descriptions further down
    /// state their percentages as separate literals.
    /// </summary>
    [System.NonSerialized]
    public float BOOST_FIRE_RATE = 0.8f;
    [System.NonSerialized]
    public float BOOST_DOLLAR = 2f;
    [System.NonSerialized]
    public float BOOST_EXP = 2f;
    [System.NonSerialized]
    public int TIME_SAVE_DATA = 1;

    /// <summary>
    /// The first Configurator to run Awake sets this. It stays null until then, so code that reads
    /// Ins before that point gets null.
    /// </summary>
    private static Configurator ins;
    public static Configurator Ins
    {
        get
        {
            return ins;
        }
    }

    /// <summary>
    /// The two glow getters return a fixed range of 0.01 to 0.04.
    /// </summary>
    public float GetMinGlowValue()
    {
        return 0.01f;
    }

    public float GetMaxGlowValue()
    {
        return 0.04f;
    }

    /// <summary>
    /// Lazy caches for the getters below. Each stays null until its getter first runs, which fills
    /// it and then keeps returning the same list object. A change a caller makes to a returned list
    /// is therefore seen by every later caller.
    /// </summary>
    List<MapDataParser.Map> listMap;
    List<ArmorConfig> listArmorConfig;
    List<InviteFriendCfg> listInviteCfg;
    List<ArchievementCfg> listArchievements;
    List<DailyBonusModel> listDailyBonus;
    List<ChestRewardItem> listChestItemConfig;
    List<long> expCfg;
    List<InAppConfig> listCashCfg;
    List<QuestModel> listQuestCfg;
    List<BoostItemInfo> listBoostItem;
    List<InAppConfig> listGoldCfg;
    List<ItemInfo> listItemSelling;
    List<GunConfigurator> listGunConfig;

    /// <summary>
    /// Four entries pairing a friend count with a gold amount, both rising down the list; for
    /// example, 10 friends pairs with 20 gold.
    /// </summary>
    public List<InviteFriendCfg> GetListInviteFriendCfg() {
        if (listInviteCfg == null) {
            listInviteCfg = new List<InviteFriendCfg>();
            listInviteCfg.Add(new InviteFriendCfg(3, 10));
            listInviteCfg.Add(new InviteFriendCfg(10, 20));
            listInviteCfg.Add(new InviteFriendCfg(15, 30));
            listInviteCfg.Add(new InviteFriendCfg(20, 40));
        }
        return listInviteCfg;
    }

    public List<ArchievementCfg> GetListArchievementCfg()
    {
        if (listArchievements == null) {
            listArchievements = new List<ArchievementCfg>();
            // Each title has a {0} placeholder. The targets and rewardDollar lists line up by
            // index as three tiers, and every entry here gives both lists three values; for
            // Charge, tier three pairs 100 with 100000.
            listArchievements.Add(new ArchievementCfg("Finish {0} missions", new List<int>() { 100, 1000, 10000}, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.WinMission));
            listArchievements.Add(new ArchievementCfg("Head shot {0} zombies", new List<int>() { 100, 1000, 10000 }, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.HeadShot));
            listArchievements.Add(new ArchievementCfg("Dismember {0} zombie arms", new List<int>() { 100, 1000, 10000 }, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.DismemberArm));
            listArchievements.Add(new ArchievementCfg("Dismember {0} zombie leg", new List<int>() { 100, 1000, 10000 }, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.DismemberLeg));
            listArchievements.Add(new ArchievementCfg("Play {0} training missions", new List<int>() { 100, 1000, 10000 }, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.PlayTraining));
            listArchievements.Add(new ArchievementCfg("Use {0} grenades", new List<int>() { 100, 1000, 10000 }, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.UseGrenade));
            listArchievements.Add(new ArchievementCfg("Use {0} medkits", new List<int>() { 100, 1000, 10000 }, new List<int>() { 50, 100, 500000 }, Constants.ArchievementType.UseMedkit));
            listArchievements.Add(new ArchievementCfg("Charge dollar or gold {0} times", new List<int>() { 5, 10, 100 }, new List<int>() { 20000, 50000, 100000 }, Constants.ArchievementType.Charge));
            listArchievements.Add(new ArchievementCfg("Upgrade weapon {0} time(s)", new List<int>() {1, 5, 10}, new List<int>() { 10000, 20000, 100000 }, Constants.ArchievementType.UpgradeWeapon));
        }
        return listArchievements;
    }



    internal float GetRecoilSpeed()
    {
        return 0.06f;
    }

    public float GetDestroyBodySec()
    {
        return 4f;
    }

    public float GetWaveDelay()
    {
        return 8;
    }

    /// <summary>
    /// Both failed-mission multipliers are 0.1, so multiplying 500 by either gives 50.
    /// </summary>
    public float GetFailedMissionRewardEXPMul()
    {
        return 0.1f;
    }

	public float GetFailedMissionRewardDollarMul()
	{
		return 0.1f;
	}

    /// <summary>
    /// Resolves the zombie type through Controller.Ins, so that controller must already exist when
    /// this runs. A Creeper yields 15 and every other type yields 10.
    /// </summary>
    internal float GetDmgOfZombie(string zombieName)
    {
		Constants.ZCZombie zombieType = Controller.Ins.GetZombie(zombieName);
        if(zombieType == Constants.ZCZombie.Creeper)
        {
            return 15;
        }
        return 10;
    }

    /// <summary>
    /// Pays 10 per dummy: 7 dummies give 70. Zero or negative counts pass straight through, giving
    /// 0 or a negative amount.
    /// </summary>
    public int GetRewardDollarForShotDummy(int dummyShotted)
    {
        return dummyShotted * 10;
    }

    /// <summary>
    /// The filter accepts "cash", "gold", or the empty default, which selects both groups; any
    /// other value matches neither check and returns an empty list. Each entry becomes a consumable
    /// keyed by its storeAbstractID, with the same storeID registered under both the Google Play
    /// and Apple App Store names. A fresh list is built on every call, but it wraps the cached pack
    /// configs.
    /// </summary>
    public List<ProductConfig> GetListProductInapp(string productName = "") {
        List<ProductConfig> listProduct = new List<ProductConfig>();
        if (productName == "cash" || productName == string.Empty) {
            List<InAppConfig> listCash = GetListInappCash();
            foreach (InAppConfig iap in listCash) {
                listProduct.Add(new ProductConfig(iap.storeAbstractID, ProductType.Consumable, new IDs { { iap.storeID, GooglePlay.Name }, { iap.storeID, AppleAppStore.Name } }));
            }
        }
        if (productName == "gold" || productName == string.Empty) {
            List<InAppConfig> listGold = GetListInappGold();
            foreach (InAppConfig iap in listGold) {
                listProduct.Add(new ProductConfig(iap.storeAbstractID, ProductType.Consumable, new IDs { { iap.storeID, GooglePlay.Name }, { iap.storeID, AppleAppStore.Name } }));
            }
        }
        return listProduct;
    }

    internal float GetM4A1VIPLaunchCoolDownTime()
    {
        return 35;
    }

    /// <summary>
    /// Fixed value of 6; GetClaimAllDailyQuestRewardGold further down returns 15.
    /// </summary>
    public int GetDailyQuestClaimCount()
    {
        return 6;
    }

    /// <summary>
    /// Searches cash packs before gold packs and returns the first entry whose storeAbstractID
    /// matches, so an ID found in both lists resolves to the cash pack. An unknown ID logs a
    /// message and returns null, which callers must handle.
    /// </summary>
    public InAppConfig GetProductCfg(string abstractProductID) {
        List<InAppConfig> listCash = GetListInappCash();
        foreach (InAppConfig iap in listCash) {
            if (iap.storeAbstractID == abstractProductID) {
                return iap;
            }
        }
        List<InAppConfig> listGold = GetListInappGold();
        foreach (InAppConfig iap in listGold) {
            if (iap.storeAbstractID == abstractProductID) {
                return iap;
            }
        }
        Debug.Log("error");
        return null;
    }



    /// <summary>
    /// Caps the requested level at the number of parsed maps, then scans for the map whose level
    /// field equals the capped value. With 20 maps, level 25 becomes 20 and the search looks for
    /// level 20, while level 7 stays 7. Values at or below zero are not raised. Any level that no
    /// map carries logs an error and returns null.
    /// </summary>
    internal MapDataParser.Map GetMapData(int levelNum)
    {
        List<MapDataParser.Map> list = GetListMap();
        int trueLevel = Math.Min(levelNum, list.Count);
        foreach(MapDataParser.Map map in list)
        {
            if(map.level == trueLevel)
            {
                return map;
            }
        }
        Debug.LogError("Can not get map data of level : " + levelNum);
        return null;
    }

    /// <summary>
    /// Loads the bundled resource only when no map data has been parsed yet, so JSON passed earlier
    /// to ParseMapData(string) takes precedence.
    /// </summary>
    List<MapDataParser.Map> GetListMap()
    {
        if (listMap == null)
        {
            ParseMapData();
        }
        return listMap;
    }

    #region INTERFACE ------------------------------------------------------------DAILY BONUS

    /// <summary>
    /// Five entries whose third constructor argument runs from 1 to 5 in list order. Only the last
    /// entry is a money type, with gold and 30.
    /// </summary>
    public List<DailyBonusModel> GetDailyBonusCfg()
    {
        if(listDailyBonus == null)
        {
            listDailyBonus = new List<DailyBonusModel>();
            listDailyBonus.Add(new DailyBonusModel(Constants.ItemType.Boost, Constants.BoostItem.Damage, 1, 2));
            listDailyBonus.Add(new DailyBonusModel(Constants.ItemType.Item, Constants.Item.Grenade, 2, 2));
            listDailyBonus.Add(new DailyBonusModel(Constants.ItemType.Boost, Constants.BoostItem.FireRate, 3, 4));
            listDailyBonus.Add(new DailyBonusModel(Constants.ItemType.Item, Constants.Item.Grenade, 4, 4));
            listDailyBonus.Add(new DailyBonusModel(Constants.ItemType.Money, Constants.MoneyType.Gold, 5, 30));
        }
        return listDailyBonus;
    }


    #endregion

    

    /// <summary>
    /// Nine possible chest rewards. Their trailing floats add up to exactly 1.0: 0.3 for cash, 0.25
    /// for gold, 0.15 for grenades and 0.3 for medkits.
    /// </summary>
    public List<ChestRewardItem> GetListChestItemConfig()
    {
        if(listChestItemConfig == null)
        {
            listChestItemConfig = new List<ChestRewardItem>();
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Money, Constants.MoneyType.Cash, 1000, 0.2f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Money, Constants.MoneyType.Cash, 2000, 0.1f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Money, Constants.MoneyType.Gold, 1, 0.2f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Money, Constants.MoneyType.Gold, 5, 0.04f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Money, Constants.MoneyType.Gold, 10, 0.01f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Item, Constants.Item.Grenade, 1, 0.1f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Item, Constants.Item.Grenade, 2, 0.05f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Item, Constants.Item.Medkit, 1, 0.2f));
            listChestItemConfig.Add(new ChestRewardItem(Constants.ItemType.Item, Constants.Item.Medkit, 2, 0.1f));
        }
        return listChestItemConfig;
    }

    /// <summary>
    /// Thirty-two strictly rising long values starting at 0, so index 0 needs nothing and each
    /// later index needs more than the one before it, up to 400000 at index 31.
    /// </summary>
    internal List<long> GetRankExpCfg() {
        if (expCfg == null) {
            expCfg = new List<long>();

            expCfg.Add(0);
            expCfg.Add(500);
            expCfg.Add(1500);
            expCfg.Add(2000);
            expCfg.Add(4000);
            expCfg.Add(5000);
            expCfg.Add(7000);
            expCfg.Add(9000);
            expCfg.Add(11000);
            expCfg.Add(13000);
            expCfg.Add(15000);
            expCfg.Add(19000);
            expCfg.Add(23000);
            expCfg.Add(27000);
            expCfg.Add(31000);
            expCfg.Add(35000);
            expCfg.Add(45000);
            expCfg.Add(55000);
            expCfg.Add(65000);
            expCfg.Add(75000);
            expCfg.Add(85000);
            expCfg.Add(105000);
            expCfg.Add(125000);
            expCfg.Add(145000);
            expCfg.Add(165000);
            expCfg.Add(185000);
            expCfg.Add(200000);
            expCfg.Add(265000);
            expCfg.Add(305000);
            expCfg.Add(345000);
            expCfg.Add(385000);
            expCfg.Add(400000);
        }
        return expCfg;
    }
    #region BUY IN APP

    /// <summary>
    /// Six cash packs with storeAbstractIDs cash1 to cash6. The first column is exactly 900 times
    /// the matching gold pack's first column (198000 against 220, 18000000 against 20000). The
    /// second and third columns are identical in both lists, so the lists stay in step only if both
    /// are edited together.
    /// </summary>
    public List<InAppConfig> GetListInappCash() {
        if(listCashCfg == null)
        {
            listCashCfg = new List<InAppConfig>();
            listCashCfg.Add(new InAppConfig(198000, 2, 0, "cash1"));
            listCashCfg.Add(new InAppConfig(540000, 5, 10, "cash2"));
            listCashCfg.Add(new InAppConfig(1260000, 10, 27, "cash3"));
            listCashCfg.Add(new InAppConfig(2700000, 20, 36, "cash4"));
            listCashCfg.Add(new InAppConfig(8100000, 50, 64, "cash5"));
            listCashCfg.Add(new InAppConfig(18000000, 100, 82, "cash6"));

        }
        return listCashCfg;
    }

    /// <summary>
    /// Nine quests, one for each achievement type and in the same order as GetListArchievementCfg.
    /// The last argument is 10000 for Charge and 2500 for every other quest.
    /// </summary>
    public List<QuestModel> GetQuestCfg() {
        if(listQuestCfg == null)
        {
            listQuestCfg = new List<QuestModel>();
            listQuestCfg.Add(new QuestModel(Constants.QuestType.WinMission, true, new LanString("Win mission"), 1, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.HeadShot, true, new LanString("Head shot"), 5, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.DismemberArm, true, new LanString("Dismember zombie hand"), 5, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.DismemberLeg, true, new LanString("Dismember zombie leg"), 5, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.PlayTraining, true, new LanString("Play Training"), 1, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.UseGrenade, true, new LanString("Use Grenade"), 1, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.UseMedkit, true, new LanString("Use Medkit"), 1, 0, 2500));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.Charge, true, new LanString("Top-up any dollar or gold"), 1, 0, 10000));
            listQuestCfg.Add(new QuestModel(Constants.QuestType.UpgradeWeapon, true, new LanString("Upgrade your weapon"), 1, 0, 2500));

        }
        return listQuestCfg;
    }

    /// <summary>
    /// The first four entries pass -1 as their third argument, where Damage and FireRate pass 2.
    /// The "50%" and "30%" strings are literals substituted into {0}, so changing BOOST_DMG or
    /// BOOST_FIRE_RATE does not change the text.
    /// </summary>
    public List<BoostItemInfo> GetListBoostItemInfo()
    {
        if(listBoostItem == null)
        {
            listBoostItem = new List<BoostItemInfo>();
            listBoostItem.Add(new BoostItemInfo(Constants.BoostItem.InfiniteBullet, 600, -1, "Infinite bullets", new LanString("Inifite bullets. You don't have to buy ammo any more")));
            listBoostItem.Add(new BoostItemInfo(Constants.BoostItem.NoReload, 800, -1, "No Reload", new LanString("You don't have to reload any more")));
            listBoostItem.Add(new BoostItemInfo(Constants.BoostItem.X2Dollar, 900, -1, "Double Dollar", new LanString("You get double dollar reward for killing zombies!!")));
            listBoostItem.Add(new BoostItemInfo(Constants.BoostItem.X2Exp, 900, -1, "Double Exp", new LanString("You get double dollar exp for killing zombies!!")));
            listBoostItem.Add(new BoostItemInfo(Constants.BoostItem.Damage, 9, 2, "Damage", new LanString("Boost your gun damage by {0}", "50%")));
            listBoostItem.Add(new BoostItemInfo(Constants.BoostItem.FireRate, 9, 2, "Fire rate", new LanString("Boost your gun fire rate by {0}", "30%")));
        }
        return listBoostItem;
    }

    /// <summary>
    /// Linear scan over the cached boost list that returns the first entry whose name equals the
    /// argument, or null. GetBoosItem further down performs the same search.
    /// </summary>
    public BoostItemInfo GetBoostItemInfo(Constants.BoostItem boostItem)
    {
        List<BoostItemInfo> listBoost = GetListBoostItemInfo();
        foreach (BoostItemInfo boost in listBoost)
        {
            if(boost.name == boostItem)
            {
                return boost;
            }
        }
        return null;
    }

	/// <summary>
	/// Six entries whose first argument counts from 1 to 6; their second and third arguments rise
	/// with it, and the last argument starts at 0.
	/// </summary>
	public List<ArmorConfig> GetListArmorCfg()
	{
		if (listArmorConfig == null) {
			listArmorConfig = new List<ArmorConfig> ();
			listArmorConfig.Add (new ArmorConfig (1, 20, 300, 0));
			listArmorConfig.Add (new ArmorConfig (2, 40, 600, 50));
			listArmorConfig.Add (new ArmorConfig (3, 50, 900, 100));
			listArmorConfig.Add (new ArmorConfig (4, 70, 1500, 200));
			listArmorConfig.Add (new ArmorConfig (5, 90, 2100, 300));
			listArmorConfig.Add (new ArmorConfig (6, 120, 4500, 500));
		}
		return listArmorConfig;
	}

    public class InviteFriendCfg
    {
        public int friendNum;
        public int rewardGold;
        public InviteFriendCfg(int friendNum, int rewardGold)
        {
            this.friendNum = friendNum;
            this.rewardGold = rewardGold;
        }
    }
    /// <summary>
    /// The constructor stores the targets and rewardDollar lists it is given and does not check
    /// that their lengths agree; the entries built in GetListArchievementCfg give each list three
    /// values.
    /// </summary>
    public class ArchievementCfg
    {
        public string title;
        public List<int> targets;
        public List<int> rewardDollar;
        public Constants.ArchievementType type;

        public ArchievementCfg(string title, List<int> targets, List<int> rewardDollar, Constants.ArchievementType type)
        {
            this.title = title;
            this.targets = targets;
            this.rewardDollar = rewardDollar;
            this.type = type;
        }
    }

    internal int GetClaimAllDailyQuestRewardGold()
    {
        return 15;
    }

    /// <summary>
    /// Six gold packs with storeAbstractIDs gold1 to gold6. These IDs must differ from the cash
    /// IDs, because GetProductCfg checks cash first and would return a cash pack on a clash.
    /// </summary>
    internal List<InAppConfig> GetListInappGold()
    {
        if(listGoldCfg == null)
        {
            listGoldCfg = new List<InAppConfig>();
            listGoldCfg.Add(new InAppConfig(220, 2, 0, "gold1"));
            listGoldCfg.Add(new InAppConfig(600, 5, 10, "gold2"));
            listGoldCfg.Add(new InAppConfig(1400, 10, 27, "gold3"));
            listGoldCfg.Add(new InAppConfig(3000, 20, 36, "gold4"));
            listGoldCfg.Add(new InAppConfig(9000, 50, 64, "gold5"));
            listGoldCfg.Add(new InAppConfig(20000, 100, 82, "gold6"));

        }
        return listGoldCfg;
    }
    #endregion

    #region ITEM SELLING
    /// <summary>
    /// Grenades and medkits are sold in the same four packs with identical numbers: 1/10/0,
    /// 5/40/10, 10/70/30 and 50/300/40.
    /// </summary>
    public List<ItemInfo> GetItemList()
    {
        if(listItemSelling == null)
        {
            listItemSelling = new List<ItemInfo>();
            listItemSelling.Add(new ItemInfo(Constants.Item.Grenade, 1, 10, 0));
            listItemSelling.Add(new ItemInfo(Constants.Item.Grenade, 5, 40, 10));
            listItemSelling.Add(new ItemInfo(Constants.Item.Grenade, 10, 70, 30));
            listItemSelling.Add(new ItemInfo(Constants.Item.Grenade, 50, 300, 40));
            listItemSelling.Add(new ItemInfo(Constants.Item.Medkit, 1, 10, 0));
            listItemSelling.Add(new ItemInfo(Constants.Item.Medkit, 5, 40, 10));
            listItemSelling.Add(new ItemInfo(Constants.Item.Medkit, 10, 70, 30));
            listItemSelling.Add(new ItemInfo(Constants.Item.Medkit, 50, 300, 40));
        }
        return listItemSelling;
    }

    /// <summary>
    /// Same first-match scan as GetBoostItemInfo; a name not in the list returns null.
    /// </summary>
    public BoostItemInfo GetBoosItem(Constants.BoostItem name)
    {
        foreach(BoostItemInfo info in GetListBoostItemInfo())
        {
            if(info.name == name)
            {
                return info;
            }
        }
        return null;
    }






    #endregion

    #region GUN
     

    /// <summary>
    /// Builds eight guns once and caches them. Each gun has a base property set whose last argument
    /// is 0, plus three ordered upgrade steps whose last argument rises, for example 3000, 5000 and
    /// 8000 for the Glock. The list is not sorted by rankRequire: m4a1VIP (rank 10) is added after
    /// AK47 (rank 14).
    /// </summary>
    internal List<GunConfigurator> GetListGunConfig()
    {
        if(listGunConfig == null)
        {
            listGunConfig = new List<GunConfigurator>();
            //Glock
            GunConfigurator glock = new GunConfigurator();
            // The Glock never sets buyNowGold, so it keeps GunConfigurator's default for that
            // field; every other gun sets it explicitly.
            glock.rankRequire = 0;
            glock.baseGunProperties = new GunTechnicalProperties(20, 38, 0.25f, 2.292f, 1f, 0);
            glock.bulletPack = 10;
            glock.bulletPrice = 12;
            glock.clipSize = 7;
            glock.description = "The Glock is a serviceable first-round pistol that works best against unarmored opponents and is capable of firing three-round bursts.";
            glock.maxBullet = 120;
            glock.gunName = Constants.ZCGun.Glock;
            glock.buyDollar = 0;
            // The Glock's step values differ from those of the other seven guns. Those seven share
            // the same first five arguments at each step and differ only in the last one.
            glock.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.05f, 0f, 3000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.2f, -0.1f, 0f, 5000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.3f, -0.15f, 0f, 8000)
            };

            //P90
            GunConfigurator p90 = new GunConfigurator();
            p90.rankRequire = 0;
            p90.buyNowGold = 0;
            p90.baseGunProperties = new GunTechnicalProperties(14, 30, 0.167f, 2.5f, 1f, 0);
            p90.bulletPack = 30;
            p90.bulletPrice = 12;
            p90.clipSize = 30;
            p90.description = "Easily recognizable for its unique bullpup design, the P90 is a great weapon to shoot on the move due to its high-capacity magazine and low recoil.";
            p90.maxBullet = 120;
            p90.gunName = Constants.ZCGun.P90;
            p90.buyDollar = 0;
            p90.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 5000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 6000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 8000)
            };

            //P90VIP
            GunConfigurator p90Vip = new GunConfigurator();
            p90Vip.rankRequire = 2;
            p90Vip.buyNowGold = 750;
            p90Vip.baseGunProperties = new GunTechnicalProperties(24, 30, 0.167f, 2.5f, 1f, 0);
            p90Vip.bulletPack = 40;
            p90Vip.bulletPrice = 12;
            p90Vip.clipSize = 40;
            p90Vip.description = "This is a upgrade version of p90. With bigger clip size and damage";
            p90Vip.maxBullet = 120;
            p90Vip.gunName = Constants.ZCGun.P90VIP;
            p90Vip.buyDollar = 50000;
            p90Vip.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 25000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 30000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 45000)
            };

            //KSG
            GunConfigurator ksg = new GunConfigurator();
            ksg.rankRequire = 5;
            ksg.buyNowGold = 950;
            ksg.baseGunProperties = new GunTechnicalProperties(85, 70, 1.25f, 2.5f, 3, 0);
            ksg.bulletPack = 10;
            ksg.bulletPrice = 12;
            ksg.clipSize = 6;
            ksg.description = "Pump action slug shotgun. Fires a single slug for high damage at longer ranges";
            ksg.maxBullet = 360;
            ksg.gunName = Constants.ZCGun.KSG;
            ksg.buyDollar = 80000;
            ksg.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 40000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 50000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 70000)
            };
            
            //M4A1
            GunConfigurator m4a1 = new GunConfigurator();
            m4a1.rankRequire = 9;
            m4a1.buyNowGold = 1500;
            m4a1.baseGunProperties = new GunTechnicalProperties(30, 45, 0.167f, 2.5f, 2, 0);
            m4a1.bulletPack = 10;
            m4a1.bulletPrice = 12;
            m4a1.clipSize = 30;
            m4a1.description = "This gun is fairly popular as it has decent accuracy, fairly low recoil and moderate damage but has a slower draw/reload time than AK47. Overall, M4A1 is a great gun for beginners, is good for almost any situation and is available without any rank requirements";
            m4a1.maxBullet = 360;
            m4a1.gunName = Constants.ZCGun.M4A1;
            m4a1.buyDollar = 130000;
            m4a1.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 50000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 60000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 70000)
            };
            

            //AK47
            GunConfigurator AK47 = new GunConfigurator();
            AK47.rankRequire = 14;
            AK47.buyNowGold = 1900;
            AK47.baseGunProperties = new GunTechnicalProperties(45, 90, 0.18f, 2.5f, 2.5f, 0);
            AK47.bulletPack = 10;
            AK47.bulletPrice = 24;
            AK47.clipSize = 30;
            AK47.description = "Powerful and reliable, the AK-47 is one of the most popular assault rifles in the world. It is most deadly in short, controlled bursts of fire.";
            AK47.maxBullet = 360;
            AK47.gunName = Constants.ZCGun.AK47;
            AK47.buyDollar = 180000;
            AK47.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 70000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 85000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 105000)
            };
            //m4a1vip
            GunConfigurator m4a1VIP = new GunConfigurator();
            m4a1VIP.rankRequire = 10;
            m4a1VIP.buyNowGold = 1750;
            m4a1VIP.baseGunProperties = new GunTechnicalProperties(30, 50, 0.167f, 2.5f, 2.2f, 0);
            m4a1VIP.bulletPack = 10;
            m4a1VIP.bulletPrice = 12;
            m4a1VIP.clipSize = 30;
            m4a1VIP.description = "An upgraded version of M4A1. Equiped with grenade launcher";
            m4a1VIP.maxBullet = 360;
            m4a1VIP.gunName = Constants.ZCGun.M4A1VIP;
            m4a1VIP.buyDollar = 150000;
            m4a1VIP.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 50000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 65000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 75000)
            };
            //ak47vip
            GunConfigurator AK47VIP = new GunConfigurator();
            AK47VIP.rankRequire = 20;
            AK47VIP.buyNowGold = 3400;
            AK47VIP.baseGunProperties = new GunTechnicalProperties(65, 90, 0.18f, 2.5f, 2.5f, 0);
            AK47VIP.bulletPack = 10;
            AK47VIP.bulletPrice = 30;
            AK47VIP.clipSize = 45;
            AK47VIP.description = "An upgrade verion of AK-47. Stronger and have scope.";
            AK47VIP.maxBullet = 360;
            AK47VIP.gunName = Constants.ZCGun.AK47VIP;
            AK47VIP.buyDollar = 360000;
            AK47VIP.upgradeProperties = new List<GunTechnicalProperties>() {
                new GunTechnicalProperties(0.2f, -0.1f, -0.1f, -0.2f, -0.2f, 100000),
                new GunTechnicalProperties(0.3f, -0.2f, -0.15f, -0.3f, -0.4f, 120000),
                new GunTechnicalProperties(0.4f, -0.3f, -0.2f, -0.4f, -0.6f, 150000)
            };
            listGunConfig.Add(glock);
            listGunConfig.Add(p90);
            listGunConfig.Add(p90Vip);
            listGunConfig.Add(ksg);
            listGunConfig.Add(m4a1);
            listGunConfig.Add(AK47);
            listGunConfig.Add(m4a1VIP);
            listGunConfig.Add(AK47VIP);
        }
        return listGunConfig;
    }
    #endregion

    #region UNITY_ENGINE
    /// <summary>
    /// Only the first Awake claims the singleton; a later Configurator leaves ins pointing at the
    /// first one. GetComponent&lt;Configurator&gt;() looks on this GameObject, so it returns this
    /// instance when the object carries a single Configurator.
    /// </summary>
    void Awake()
    {
        if (ins == null)
        {
            ins = GetComponent<Configurator>();
        }
    }
    #endregion

    /// <summary>
    /// Returns the first gun whose gunName matches, or null; the cached list holds Glock, P90,
    /// P90VIP, KSG, M4A1, AK47, M4A1VIP and AK47VIP.
    /// </summary>
    internal GunConfigurator GetGunConfig(Constants.ZCGun gunName)
    {
        foreach(GunConfigurator gun in GetListGunConfig())
        {
            if(gun.gunName == gunName)
            {
                return gun;
            }
        }
        return null;
    }

    /// <summary>
    /// A head hit returns 2. Every other HitLimp value returns 1.
    /// </summary>
    public float GetDmgMultBaseOnLimp(Constants.HitLimp hitLimp, object zombieHit)
    {
        if (hitLimp == Constants.HitLimp.Head)
        {
            return 2;
        }
        return 1;
    }

    /// <summary>
    /// Loads the Misc/ZCMapData TextAsset through Resources.Load. If that resource is absent, the
    /// as-cast yields null and reading .text throws before listMap is assigned.
    /// </summary>
    private void ParseMapData()
    {
        listMap = MapDataParser.Parse((Resources.Load("Misc/ZCMapData") as TextAsset).text);
    }

    /// <summary>
    /// Replaces any cached maps, so GetMapData uses this JSON from then on. Calling it before the
    /// first lookup means the bundled resource is never loaded.
    /// </summary>
    public void ParseMapData(string jsonString)
    {
        listMap = MapDataParser.Parse(jsonString);
    }

    /// <summary>
    /// Fixed value of 3; GetTrainingIntervalSec below returns 300.
    /// </summary>
    internal int GetMaxTrainingCount()
    {
        return 3;
    }

    internal int GetTrainingIntervalSec()
    {
        return 300;
    }
}

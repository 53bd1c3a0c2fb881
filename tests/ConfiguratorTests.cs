/*
 * Checks the tables served by the scene's shared Configurator, woken once in Scene's static
 * constructor: guns, boosts, shop bundles, armor, daily bonus, chests, ranks, quests,
 * achievements, invites and tuning values, plus the rule that the first Configurator stays
 * Configurator.Ins.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class ConfiguratorTests
{
    Configurator cfg = Scene.configurator;

    [Fact]
    public void FirstConfiguratorToWakeStaysTheInstance()
    {
        Assert.Same(Scene.configurator, Configurator.Ins);
        // Waking a second Configurator runs its Awake as well; Ins must still point to the first
        // one rather than be replaced.
        Configurator second = Scene.Wake<Configurator>();
        Assert.NotSame(second, Configurator.Ins);
        Assert.Same(Scene.configurator, Configurator.Ins);
    }

    [Fact]
    public void GunCatalogKeepsItsOrderAndUpgradeSteps()
    {
        // Compared element by element with Enum.GetValues, so the catalog must hold exactly one
        // gun per ZCGun member, in declaration order.
        Assert.Equal(Enum.GetValues<Constants.ZCGun>(), cfg.GetListGunConfig().ConvertAll(gun => gun.gunName));
        GunConfigurator ksg = cfg.GetGunConfig(Constants.ZCGun.KSG);
        Assert.Equal(85, ksg.baseGunProperties.damage);
        Assert.Equal(1.25f, ksg.baseGunProperties.fireRate);
        Assert.Equal(new[] { 40000, 50000, 70000 }, ksg.upgradeProperties.ConvertAll(step => step.price));
    }

    [Fact]
    public void BoostCatalogFindsEachBoostByName()
    {
        Assert.Equal(6, cfg.GetListBoostItemInfo().Count);
        foreach (Constants.BoostItem boost in Enum.GetValues<Constants.BoostItem>())
        {
            Assert.Equal(boost, cfg.GetBoostItemInfo(boost).name);
            // Both lookups must return the very same object for a boost, not an equal copy.
            Assert.Same(cfg.GetBoostItemInfo(boost), cfg.GetBoosItem(boost));
        }
        Assert.Equal("Boost your gun damage by 50%", cfg.GetBoostItemInfo(Constants.BoostItem.Damage).description.ToString());
    }

    [Fact]
    public void ShopSellsBundlesAndArmorLevels()
    {
        ItemInfo grenades = cfg.GetItemList().Find(info => info.item == Constants.Item.Grenade && info.quantity == 50);
        Assert.Equal(300, grenades.price);
        Assert.Equal(8, cfg.GetItemList().Count);
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, cfg.GetListArmorCfg().ConvertAll(armor => armor.level));
        Assert.Equal(4500, cfg.GetListArmorCfg()[5].buyDollar);
    }

    [Fact]
    public void RewardsProgressAndTuningValues()
    {
        // Index 4 is the last of the five days; its untyped item must equal MoneyType.Gold and its
        // amount must be 30.
        DailyBonusModel lastDay = cfg.GetDailyBonusCfg()[4];
        Assert.Equal(Constants.MoneyType.Gold, lastDay.item);
        Assert.Equal(30, lastDay.amount);
        Assert.Equal(9, cfg.GetListChestItemConfig().Count);
        Assert.Equal(400000, cfg.GetRankExpCfg()[31]);
        Assert.Equal(10000, cfg.GetQuestCfg().Find(quest => quest.type == Constants.QuestType.Charge).reward);
        Assert.Equal("Head shot", cfg.GetQuestCfg()[1].title.ToString());
        Constants.ArchievementType[] achievements = Enum.GetValues<Constants.ArchievementType>();
        Assert.Equal(achievements, cfg.GetListArchievementCfg().ConvertAll(achievement => achievement.type));
        Assert.Equal(40, cfg.GetListInviteFriendCfg()[3].rewardGold);
        Assert.Equal(70, cfg.GetRewardDollarForShotDummy(7));
        Assert.Equal(15, cfg.GetClaimAllDailyQuestRewardGold());
        Assert.Equal(6, cfg.GetDailyQuestClaimCount());
        // Both arrays are compared position by position, so each getter pairs with one value: 0.1
        // and 0.1 for the failed-mission multipliers, 3 trainings, 300 seconds, 0.06 recoil speed,
        // 8 for wave delay, 4 seconds and 35 for the cooldown.
        Assert.Equal(new float[] { 0.1f, 0.1f, 3, 300, 0.06f, 8, 4, 35 }, new float[] {
            cfg.GetFailedMissionRewardEXPMul(), cfg.GetFailedMissionRewardDollarMul(), cfg.GetMaxTrainingCount(),
            cfg.GetTrainingIntervalSec(), cfg.GetRecoilSpeed(), cfg.GetWaveDelay(), cfg.GetDestroyBodySec(),
            cfg.GetM4A1VIPLaunchCoolDownTime() });
    }

    [Fact]
    public void TablesKeepTheirRules()
    {
        // All chest chances must sum to 1 within 0.0001, so raising one entry's chance means
        // lowering another's.
        float chances = 0;
        cfg.GetListChestItemConfig().ForEach(item => chances += item.chance);
        Assert.Equal(1f, chances, 0.0001f);
        List<long> ranks = cfg.GetRankExpCfg();
        Assert.Equal(32, ranks.Count);
        Assert.Equal(0, ranks[0]);
        // Rank thresholds start at 0 and strictly rise, so each of the 32 ranks needs more than
        // the one before.
        for (int i = 1; i < ranks.Count; i++)
        {
            Assert.True(ranks[i] > ranks[i - 1]);
        }
        foreach (Configurator.ArchievementCfg achievement in cfg.GetListArchievementCfg())
        {
            // Each achievement needs one dollar reward per target, paired by index.
            Assert.Equal(achievement.targets.Count, achievement.rewardDollar.Count);
        }
        // Achievement titles are format strings; entry 8's title filled with its second target, 5,
        // gives this text.
        Assert.Equal("Upgrade weapon 5 time(s)", string.Format(cfg.GetListArchievementCfg()[8].title, cfg.GetListArchievementCfg()[8].targets[1]));
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, cfg.GetDailyBonusCfg().ConvertAll(bonus => bonus.day));
        Assert.True(cfg.GetMinGlowValue() < cfg.GetMaxGlowValue());
        // GetQuestCfg must return the same list object on each call, not a fresh copy.
        Assert.Same(cfg.GetQuestCfg(), cfg.GetQuestCfg());
    }
}

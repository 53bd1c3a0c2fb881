/*
 * Checks the in-app products the scene's Configurator lists: twelve consumable packs, cash1 to
 * cash6 then gold1 to gold6, each under its own id in both stores, plus filtering by prefix and
 * lookup by id.
 */
using System.Collections.Generic;
using IAP;
using UnityEngine.Purchasing;
using Xunit;

public class InAppTests
{
    Configurator cfg = Scene.configurator;

    [Fact]
    public void EveryPackRegistersWithBothStores()
    {
        List<ProductConfig> products = cfg.GetListProductInapp();
        Assert.Equal(new[] { "cash1", "cash2", "cash3", "cash4", "cash5", "cash6", "gold1", "gold2", "gold3", "gold4", "gold5", "gold6" },
            products.ConvertAll(product => product.id));
        foreach (ProductConfig product in products)
        {
            Assert.Equal(ProductType.Consumable, product.type);
            // Exactly the two stores, each mapped to the product's own id.
            Assert.Equal(new Dictionary<string, string> { { GooglePlay.Name, product.id }, { AppleAppStore.Name, product.id } }, product.ids);
        }
        InAppConfig gold3 = cfg.GetProductCfg("gold3");
        Assert.Equal(1400, gold3.value);
        Assert.Equal(10, gold3.price);
    }

    [Fact]
    public void FilterPicksPacksAndUnknownIdLogsError()
    {
        Assert.Equal(cfg.GetListProductInapp().GetRange(0, 6).ConvertAll(product => product.id), cfg.GetListProductInapp("cash").ConvertAll(product => product.id));
        Assert.Equal(cfg.GetListProductInapp().GetRange(6, 6).ConvertAll(product => product.id), cfg.GetListProductInapp("gold").ConvertAll(product => product.id));
        // A filter that matches no pack gives an empty list, not null.
        Assert.Empty(cfg.GetListProductInapp("gems"));
        Assert.Equal(540000, cfg.GetProductCfg("cash2").value);
        // Starts non-null so that the Null check proves GetProductCfg returned null for the
        // unknown id.
        InAppConfig unknown = cfg.GetProductCfg("cash1");
        string log = Scene.LogOf(() => unknown = cfg.GetProductCfg("gems1"));
        Assert.Null(unknown);
        Assert.Contains("error", log);
    }
}

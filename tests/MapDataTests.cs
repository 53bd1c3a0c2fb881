/*
 * Checks GetMapData on freshly woken Configurators: high levels clamp to the last map, level 0
 * logs an error and gives null, and ParseMapData replaces the maps.
 */
using Xunit;

public class MapDataTests
{
    [Fact]
    public void GetMapDataReadsTheBundledMaps()
    {
        Assert.Equal(2, Scene.Wake<Configurator>().GetMapData(2).level);
    }

    [Fact]
    public void GetMapDataClampsHighLevelsRejectsLowOnesAndReadsReplacedMaps()
    {
        Configurator cfg = Scene.Wake<Configurator>();
        // With five bundled maps, level 99 gives the last map, level 5.
        Assert.Equal(5, cfg.GetMapData(99).level);
        MapDataParser.Map map = null;
        string log = Scene.LogOf(() => map = cfg.GetMapData(0));
        Assert.Null(map);
        Assert.Contains("Can not get map data of level : 0", log);

        Configurator replaced = Scene.Wake<Configurator>();
        replaced.ParseMapData("[{\"level\": 1}, {\"level\": 2}]");
        // After replacement there are two maps, so level 7 clamps to level 2.
        Assert.Equal(2, replaced.GetMapData(7).level);
    }
}

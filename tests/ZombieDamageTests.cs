/*
 * Checks that the scene's Controller is Controller.Ins, damage per zombie name, 15 for Creeper and
 * 10 for Normal, and hit multipliers: 2 for head, 1 for body.
 */
using Xunit;

public class ZombieDamageTests
{
    [Fact]
    public void DamageFollowsZombieTypeAndHitPart()
    {
        Assert.Same(Scene.controller, Controller.Ins);
        Configurator cfg = Scene.configurator;
        Assert.Equal(15, cfg.GetDmgOfZombie("Creeper"));
        Assert.Equal(10, cfg.GetDmgOfZombie("Normal"));
        Assert.Equal(2, cfg.GetDmgMultBaseOnLimp(Constants.HitLimp.Head, null));
        Assert.Equal(1, cfg.GetDmgMultBaseOnLimp(Constants.HitLimp.Body, null));
    }
}

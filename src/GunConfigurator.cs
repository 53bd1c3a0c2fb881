/*
 * One gun's catalog entry: rank, prices, ammo values, base GunTechnicalProperties, and an ordered
 * list of upgrade steps with their own properties.
 */
using System.Collections.Generic;

public class GunConfigurator
{
    public Constants.ZCGun gunName;
    public string description;
    public int rankRequire;
    public int buyDollar;
    public int buyNowGold;
    public int bulletPack;
    public int bulletPrice;
    public int clipSize;
    public int maxBullet;
    public GunTechnicalProperties baseGunProperties;
    public List<GunTechnicalProperties> upgradeProperties;
}

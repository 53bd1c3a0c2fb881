/// <summary>
/// One set of gun stats; a gun's base stats and each of its upgrade steps use this type, and for a
/// step the price is what that step costs.
/// </summary>
public class GunTechnicalProperties
{
    public float damage;
    public float spread;
    public float fireRate;
    public float reloadTime;
    public float recoil;
    public int price;

    public GunTechnicalProperties(float damage, float spread, float fireRate, float reloadTime, float recoil, int price)
    {
        this.damage = damage;
        this.spread = spread;
        this.fireRate = fireRate;
        this.reloadTime = reloadTime;
        this.recoil = recoil;
        this.price = price;
    }
}

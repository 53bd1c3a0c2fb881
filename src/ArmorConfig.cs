/// <summary>
/// One armor level: its level number, armor value, and the buyDollar and buyNowGold prices it sells
/// for.
/// </summary>
public class ArmorConfig
{
    public int level;
    public int armor;
    public int buyDollar;
    public int buyNowGold;

    public ArmorConfig(int level, int armor, int buyDollar, int buyNowGold)
    {
        this.level = level;
        this.armor = armor;
        this.buyDollar = buyDollar;
        this.buyNowGold = buyNowGold;
    }
}

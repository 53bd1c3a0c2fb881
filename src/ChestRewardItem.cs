/// <summary>
/// One possible chest reward: an ItemType, the item as an untyped object, an amount and a chance.
/// </summary>
public class ChestRewardItem
{
    public Constants.ItemType type;
    public object item;
    public int amount;
    public float chance;

    public ChestRewardItem(Constants.ItemType type, object item, int amount, float chance)
    {
        this.type = type;
        this.item = item;
        this.amount = amount;
        this.chance = chance;
    }
}

/// <summary>
/// One day's daily bonus: the ItemType, the item as an untyped object, its day number and the
/// amount given.
/// </summary>
public class DailyBonusModel
{
    public Constants.ItemType type;
    public object item;
    public int day;
    public int amount;

    public DailyBonusModel(Constants.ItemType type, object item, int day, int amount)
    {
        this.type = type;
        this.item = item;
        this.day = day;
        this.amount = amount;
    }
}

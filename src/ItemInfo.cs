/// <summary>
/// One shop bundle of an item: its quantity, price and discount; the tests pick a bundle by item
/// and quantity together.
/// </summary>
public class ItemInfo
{
    public Constants.Item item;
    public int quantity;
    public int price;
    public int discount;

    public ItemInfo(Constants.Item item, int quantity, int price, int discount)
    {
        this.item = item;
        this.quantity = quantity;
        this.price = price;
        this.discount = discount;
    }
}

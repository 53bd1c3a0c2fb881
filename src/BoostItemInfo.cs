/// <summary>
/// One boost's shop entry: which BoostItem it is, price, duration and title, plus a LanString
/// description whose placeholders fill from its args.
/// </summary>
public class BoostItemInfo
{
    public Constants.BoostItem name;
    public int price;
    public int duration;
    public string title;
    public LanString description;

    public BoostItemInfo(Constants.BoostItem name, int price, int duration, string title, LanString description)
    {
        this.name = name;
        this.price = price;
        this.duration = duration;
        this.title = title;
        this.description = description;
    }
}

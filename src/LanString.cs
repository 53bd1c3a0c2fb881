/// <summary>
/// A player-facing text whose {0}, {1}... are filled from its args.
/// </summary>
public class LanString
{
    public string text;
    public object[] args;

    public LanString(string text, params object[] args)
    {
        this.text = text;
        this.args = args;
    }

    public override string ToString()
    {
        return string.Format(text, args);
    }
}

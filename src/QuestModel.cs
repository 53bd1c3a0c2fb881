/// <summary>
/// One quest: its QuestType, whether it is daily, a LanString title, the target count, the progress
/// made toward it and the reward.
/// </summary>
public class QuestModel
{
    public Constants.QuestType type;
    public bool isDaily;
    public LanString title;
    public int target;
    public int progress;
    public int reward;

    public QuestModel(Constants.QuestType type, bool isDaily, LanString title, int target, int progress, int reward)
    {
        this.type = type;
        this.isDaily = isDaily;
        this.title = title;
        this.target = target;
        this.progress = progress;
        this.reward = reward;
    }
}

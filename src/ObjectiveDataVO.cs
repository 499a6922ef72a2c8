/// <summary>
/// Serializable progress record for one objective, with a count, a total and status flags; the
/// constructor creates its reward under the same ID.
/// </summary>
[System.Serializable]
public class ObjectiveDataVO
{
    public int           ID        = -1;
    public int           Count;
    public int           Total;
    public bool          IsStarted;
    public bool          IsSuccess;
    public bool          IsComplete;
    public RewardDataVO  Reward;

    public ObjectiveDataVO(int id)
    {
        ID     = id;
        Reward = new RewardDataVO(id);
    }
}

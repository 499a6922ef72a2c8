/// <summary>
/// Serializable reward record identified only by an integer ID.
/// </summary>
[System.Serializable]
public class RewardDataVO
{
    public int ID = -1;

    public RewardDataVO(int id)
    {
        ID = id;
    }
}

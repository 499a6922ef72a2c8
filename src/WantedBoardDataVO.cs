/// <summary>
/// Serializable wanted-board record linking an ID and display texts to the objective passed to its
/// constructor.
/// </summary>
[System.Serializable]
public class WantedBoardDataVO
{
    public int              ID = -1;
    public string           BodyText;
    public string           NameText;
    public ObjectiveDataVO  Objective;

    public WantedBoardDataVO(int id, ObjectiveDataVO objective)
    {
        ID = id;
        Objective = objective;
    }
}

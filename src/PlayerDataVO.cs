/// <summary>
/// Serializable player position and rotation, each kept as three float components.
/// </summary>
[System.Serializable]
public class PlayerDataVO
{
    public Vector3DataVO Position;
    public Vector3DataVO Rotation;
}

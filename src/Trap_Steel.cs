/// <summary>
/// A steel trap the player sets down on the floor.
/// </summary>
public class Trap_Steel : KMonoBehaviour
{
}

/// <summary>
/// Unity property attribute holding a single boolean option that defaults to false.
/// </summary>
public class TagSelectorAttribute : UnityEngine.PropertyAttribute
{
    public bool UseDefaultTagFieldDrawer = false;
}

// Stand-in for UnityEngine's ScriptableObject: a data asset base with no scene presence.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}

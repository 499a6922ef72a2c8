// Stand-in for Post Processing Stack v2's PostProcessEffectSettings: the base of an effect's settings.
namespace UnityEngine.Rendering.PostProcessing
{
    public class PostProcessEffectSettings : ScriptableObject { }
}

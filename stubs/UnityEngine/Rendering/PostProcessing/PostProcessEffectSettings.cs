// Stand-in for Post Processing Stack v2's PostProcessEffectSettings: the base of an effect's settings (a ScriptableObject in Unity; a plain Object here).
namespace UnityEngine.Rendering.PostProcessing
{
	public class PostProcessEffectSettings : Object { }
}

// Stand-in for UnityEngine.Rendering's CommandBuffer and RenderTargetIdentifier: nothing is rendered.
namespace UnityEngine.Rendering
{
	public class CommandBuffer { }

	public struct RenderTargetIdentifier { }
}

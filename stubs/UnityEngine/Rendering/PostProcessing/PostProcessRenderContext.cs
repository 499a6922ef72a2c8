// Stand-in for Post Processing Stack v2's PostProcessRenderContext: what an effect renderer draws with.
namespace UnityEngine.Rendering.PostProcessing
{
	public sealed class PostProcessRenderContext
	{
		public CommandBuffer command { get; set; }
		public RenderTargetIdentifier source { get; set; }
		public RenderTargetIdentifier destination { get; set; }
		public PropertySheetFactory propertySheets { get; set; }
	}
}

// Stand-in for Post Processing Stack v2's RuntimeUtilities: the full-screen blit draws nothing.
namespace UnityEngine.Rendering.PostProcessing
{
	public static class RuntimeUtilities
	{
		public static void BlitFullscreenTriangle(this CommandBuffer cmd, RenderTargetIdentifier source, RenderTargetIdentifier destination, PropertySheet propertySheet, int pass) { }
	}
}

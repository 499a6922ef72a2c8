// Stand-in for Post Processing Stack v2's PostProcessEffectRenderer: the base of an effect's renderer (no stack runs it here).
namespace UnityEngine.Rendering.PostProcessing
{
	public abstract class PostProcessEffectRenderer
	{
		public virtual void Init() { }
		public virtual void Release() { }
		public abstract void Render(PostProcessRenderContext context);
	}

	public abstract class PostProcessEffectRenderer<T> : PostProcessEffectRenderer where T : PostProcessEffectSettings
	{
		public T settings { get; internal set; }
	}
}

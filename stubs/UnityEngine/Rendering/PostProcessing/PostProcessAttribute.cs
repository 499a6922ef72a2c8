// Stand-in for Post Processing Stack v2's PostProcessAttribute and PostProcessEvent: binds an effect's settings to its renderer.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
	public enum PostProcessEvent { BeforeTransparent = 0, BeforeStack = 1, AfterStack = 2 }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PostProcessAttribute : Attribute
	{
		public readonly Type renderer;
		public readonly PostProcessEvent eventType;
		public readonly string menuItem;

		public PostProcessAttribute(Type renderer, PostProcessEvent eventType, string menuItem)
		{
			this.renderer = renderer;
			this.eventType = eventType;
			this.menuItem = menuItem;
		}
	}
}

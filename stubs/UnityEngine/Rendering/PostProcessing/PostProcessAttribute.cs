// Stand-in for Post Processing Stack v2's PostProcessAttribute and PostProcessEvent: binds an effect's settings to its renderer.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
	public enum PostProcessEvent { AfterStack = 2 }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PostProcessAttribute : Attribute
	{
		public PostProcessAttribute(Type renderer, PostProcessEvent eventType, string menuItem) { }
	}
}

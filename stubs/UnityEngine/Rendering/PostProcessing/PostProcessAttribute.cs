// Stand-in for Post Processing Stack v2's PostProcessAttribute and PostProcessEvent: the mark on an effect's settings class (no stack reads it here).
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

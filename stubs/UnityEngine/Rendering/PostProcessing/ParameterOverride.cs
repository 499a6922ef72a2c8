// Stand-in for Post Processing Stack v2's ParameterOverride, FloatParameter and IntParameter: a value that reads as its T.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
	public abstract class ParameterOverride { }

	[Serializable]
	public class ParameterOverride<T> : ParameterOverride
	{
		public T value;

		public static implicit operator T(ParameterOverride<T> prop) { return prop.value; }
	}

	[Serializable]
	public sealed class FloatParameter : ParameterOverride<float> { }

	[Serializable]
	public sealed class IntParameter : ParameterOverride<int> { }
}

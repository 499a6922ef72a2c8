// Stand-in for Post Processing Stack v2's PropertySheet and PropertySheetFactory: one sheet per shader, with its properties and keywords.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
	public sealed class PropertySheet
	{
		private readonly HashSet<string> m_Keywords = new HashSet<string>();

		public MaterialPropertyBlock properties { get; private set; } = new MaterialPropertyBlock();

		public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
		public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
	}

	public sealed class PropertySheetFactory
	{
		private readonly Dictionary<Shader, PropertySheet> m_Sheets = new Dictionary<Shader, PropertySheet>();

		public PropertySheet Get(Shader shader)
		{
			if (shader == null)
				throw new ArgumentNullException(nameof(shader));
			if (!m_Sheets.TryGetValue(shader, out PropertySheet l_Sheet))
				m_Sheets[shader] = l_Sheet = new PropertySheet();
			return l_Sheet;
		} // Get
	}
}

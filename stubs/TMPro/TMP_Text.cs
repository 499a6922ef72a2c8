// Stand-in for TextMeshPro's TMP_Text: the text a label shows (color from Graphic).
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
	public abstract class TMP_Text : Graphic
	{
		[SerializeField] private string m_text = string.Empty;

		public virtual string text { get { return m_text; } set { m_text = value; } }
	}
}

// Stand-in for TextMeshPro's TMP_Dropdown: a list of options and the chosen index, with onValueChanged.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
	public class TMP_Dropdown : Selectable
	{
		public class DropdownEvent : UnityEvent<int> { }

		public class OptionData
		{
			public OptionData(string text) { this.text = text; }

			public string text { get; set; }
		}

		private List<OptionData> m_Options = new List<OptionData>();
		[SerializeField] private int m_Value;
		private DropdownEvent m_OnValueChanged = new DropdownEvent();

		public List<OptionData> options { get { return m_Options; } set { m_Options = value; } }
		public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

		public int value
		{
			get { return m_Value; }
			set
			{
				if (value == m_Value || m_Options.Count == 0)
					return;
				m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
				m_OnValueChanged.Invoke(m_Value);
			}
		}

		/// <summary>
		/// No caption is refreshed here, while TextMeshPro's AddOptions also updates the shown
		/// caption text.
		/// </summary>
		public void AddOptions(List<string> options)
		{
			foreach (string l_Text in options)
				m_Options.Add(new OptionData(l_Text));
		} // AddOptions

		public void ClearOptions()
		{
			m_Options.Clear();
			m_Value = 0;
		} // ClearOptions
	}
}

// Stand-in for UnityEngine's Renderer: enabled and the property block; nothing is drawn.
namespace UnityEngine
{
	public class Renderer : Component
	{
		[SerializeField] private bool m_Enabled = true;
		private MaterialPropertyBlock m_PropertyBlock;

		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

		public void SetPropertyBlock(MaterialPropertyBlock properties) { m_PropertyBlock = properties; }
	}
}

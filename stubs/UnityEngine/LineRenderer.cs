// Stand-in for UnityEngine's LineRenderer: keeps its points; nothing is drawn.
namespace UnityEngine
{
	public sealed class LineRenderer : Renderer
	{
		private Vector3[] m_Positions = new Vector3[0];

		public void SetPositions(Vector3[] positions) { m_Positions = (Vector3[])positions.Clone(); }
	}
}

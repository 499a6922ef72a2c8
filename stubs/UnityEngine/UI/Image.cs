// Stand-in for UnityEngine.UI's Image: color (from Graphic) and fill amount; nothing is drawn.
namespace UnityEngine.UI
{
	public class Image : Graphic
	{
		[SerializeField] private float m_FillAmount = 1f;

		public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }
	}
}

// Stand-in for UnityEngine's Transform and RectTransform: parent/children and position, rotation, scale in local and world space.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Vector3 m_LocalPosition;
		internal Quaternion m_LocalRotation = Quaternion.identity;
		internal Vector3 m_LocalScale = Vector3.one;
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition { get => m_LocalPosition; set => m_LocalPosition = value; }
		public Quaternion localRotation { get => m_LocalRotation; set => m_LocalRotation = value; }
		public Vector3 localScale { get => m_LocalScale; set => m_LocalScale = value; }
		public Vector3 localEulerAngles { get => m_LocalRotation.eulerAngles; set => m_LocalRotation = Quaternion.Euler(value); }

		public Vector3 position
		{
			get => m_Parent == null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition);
			set => m_LocalPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation;
			set => m_LocalRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value;
		}

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		private Vector3 lossyScale => m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale);
		public Vector3 forward => rotation * Vector3.forward;

		public Transform parent { get => m_Parent; set => SetParent(value, true); }
		public Transform root { get { Transform t = this; while (t.m_Parent != null) t = t.m_Parent; return t; } }
		public Transform GetChild(int index) => m_Children[index];
		public int childCount => m_Children.Count;
		/// <summary>
		/// With no parent this does nothing; Unity also moves a root object to the end of the
		/// scene's root list.
		/// </summary>
		public void SetAsLastSibling() { if (m_Parent != null) { m_Parent.m_Children.Remove(this); m_Parent.m_Children.Add(this); } }
		public IEnumerator GetEnumerator() => new List<Transform>(m_Children).GetEnumerator();

		/// <summary>
		/// Matches only direct children by exact name; Unity's Find also follows a slash-separated
		/// path down the hierarchy.
		/// </summary>
		public Transform Find(string n)
		{
			foreach (Transform c in m_Children) if (c.name == n) return c;
			return null;
		} // Find

		public void SetParent(Transform p) => SetParent(p, true);

		public void SetParent(Transform p, bool worldPositionStays)
		{
			bool l_Was = m_GameObject.activeInHierarchy;
			SetParentSilently(p, worldPositionStays);
			bool l_Now = m_GameObject.activeInHierarchy;
			if (!l_Was && l_Now) m_GameObject.ActivateTree();
			else if (l_Was && !l_Now) m_GameObject.DeactivateTree();
		} // SetParent

		internal void SetParentSilently(Transform p, bool worldPositionStays)
		{
			Vector3 l_Pos = position, l_Scale = lossyScale;
			Quaternion l_Rot = rotation;
			m_Parent?.m_Children.Remove(this);
			m_Parent = p;
			p?.m_Children.Add(this);
			if (!worldPositionStays) return;
			position = l_Pos;
			rotation = l_Rot;
			Vector3 l_Ps = p == null ? Vector3.one : p.lossyScale;
			m_LocalScale = new Vector3(Div(l_Scale.x, l_Ps.x), Div(l_Scale.y, l_Ps.y), Div(l_Scale.z, l_Ps.z));
		} // SetParentSilently

		private static float Div(float a, float b) => b == 0f ? a : a / b;

		private Vector3 TransformPoint(Vector3 p)
		{
			Vector3 l_P = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, p);
			return m_Parent == null ? l_P : m_Parent.TransformPoint(l_P);
		} // TransformPoint

		private Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 l_P = m_Parent == null ? p : m_Parent.InverseTransformPoint(p);
			l_P = Quaternion.Inverse(m_LocalRotation) * (l_P - m_LocalPosition);
			return new Vector3(Div(l_P.x, m_LocalScale.x), Div(l_P.y, m_LocalScale.y), Div(l_P.z, m_LocalScale.z));
		} // InverseTransformPoint


		internal virtual void CopyLocal(Transform source)
		{
			m_LocalPosition = source.m_LocalPosition;
			m_LocalRotation = source.m_LocalRotation;
			m_LocalScale = source.m_LocalScale;
		} // CopyLocal
	}

	public sealed class RectTransform : Transform
	{
		public Vector2 anchorMin = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax = new Vector2(0.5f, 0.5f);
		public Vector2 pivot = new Vector2(0.5f, 0.5f);
		/// <summary>
		/// Plain fields in this stub: setting them moves or resizes nothing, while in Unity they
		/// follow and change the anchored position and size.
		/// </summary>
		public Vector2 offsetMin;
		public Vector2 offsetMax;

		internal RectTransform() { }

		/// <summary>
		/// Reads and writes localPosition's x and y as they are, ignoring anchors and pivot, which
		/// Unity's anchoredPosition is measured from.
		/// </summary>
		public Vector2 anchoredPosition
		{
			get => new Vector2(m_LocalPosition.x, m_LocalPosition.y);
			set => m_LocalPosition = new Vector3(value.x, value.y, m_LocalPosition.z);
		}

		internal override void CopyLocal(Transform source)
		{
			base.CopyLocal(source);
			if (source is RectTransform r) { anchorMin = r.anchorMin; anchorMax = r.anchorMax; pivot = r.pivot; offsetMin = r.offsetMin; offsetMax = r.offsetMax; }
		} // CopyLocal
	}
}

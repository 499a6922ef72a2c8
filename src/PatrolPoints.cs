using UnityEngine;

/// <summary>
/// The waypoints of one patrol, in walking order.
/// </summary>
public class PatrolPoints : MonoBehaviour
{
    [SerializeField] private Transform[] m_Points = null;

    public Transform[] Points { get { return m_Points; } }
}

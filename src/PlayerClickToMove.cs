/// <summary>
/// Converts the mouse cursor into a world-space move target by raycasting from the main camera
/// against the chosen layers, keeping current and previous hit points; SetActive gates
/// GetMovePosition.
/// </summary>
[System.Serializable]
public class PlayerClickToMove
{
    [UnityEngine.SerializeField]
    UnityEngine.LayerMask m_ClickLayers;

    bool m_IsActive = true;
    UnityEngine.RaycastHit m_MouseHitInfo;
    UnityEngine.Vector3 m_ClickPosition;
    UnityEngine.Vector3 m_LastClickPosition;

    public UnityEngine.Vector3 ClickPosition => m_ClickPosition;
    public UnityEngine.Vector3 LastClickPosition => m_LastClickPosition;

    public bool GetMovePosition(out UnityEngine.Vector3 clickPosition)
    {
        clickPosition = m_ClickPosition;

        if (!m_IsActive)
        {
            return false;
        }

        // A miss leaves both stored points unchanged and still returns true with the previous
        // click point.
        if (UnityEngine.Physics.Raycast(UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition), out m_MouseHitInfo, float.PositiveInfinity, m_ClickLayers))
        {
            // An unchanged hit point reports no new move.
            if(m_MouseHitInfo.point == clickPosition)
            {
                return false;
            }

            m_LastClickPosition = m_ClickPosition;
            m_ClickPosition = m_MouseHitInfo.point;
            clickPosition = m_ClickPosition;
        }
        return true;
    }

    public void SetActive(bool active)
    {
        m_IsActive = active;
    }
}

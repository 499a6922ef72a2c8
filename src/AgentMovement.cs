/*
 * Serializable movement settings that hold base and current linear and angular speeds, read-only
 * from code, defaulting to 1.5 and 350.
 */
using UnityEngine;

[System.Serializable]
public class AgentMovement
{
    [SerializeField]
    private float m_BaseSpeed = 1.5f;

    [SerializeField]
    private float m_Speed = 1.5f;

    [SerializeField]
    private float m_BaseAngularSpeed = 350f;

    [SerializeField]
    private float m_AngularSpeed = 350f;

    public float BaseSpeed => m_BaseSpeed;

    public float Speed => m_Speed;

    public float BaseAngularSpeed => m_BaseAngularSpeed;

    public float AngularSpeed => m_AngularSpeed;
}

/*
 * Adds frame time while m_IsActive is set and calls the virtual OnSpawn once the total reaches a
 * limit drawn at random between m_TimerMin and m_TimerMax. Reset runs just before OnSpawn and
 * clears m_IsActive, so each activation gives one spawn unless OnSpawn or another caller uses
 * StartOver.
 */
using System.Diagnostics.CodeAnalysis;
using UnityEngine;

public class AbstractSpawner : KMonoBehaviour
{
    [SerializeField] private bool m_IsActive;
    [SerializeField] private float m_TimerMin;
    [SerializeField] private float m_TimerMax;
    private float m_Timer;
    private float m_TimerLimit;

    public override void Awake()
    {
        base.Awake();
        
        // If both bounds are zero or below, the spawner stays off. StartOver still turns it on,
        // and because its limit is then at most zero, the next Update spawns at once.
        if (m_TimerMin <= 0f && m_TimerMax <= 0f)
        {
            m_IsActive = false;
        }
        
        SetTimeLimit(Random.Range(m_TimerMin, m_TimerMax));
    }

    private void Update()
    {
        if (!m_IsActive) return;

        m_Timer += Time.deltaTime;

        if (m_Timer >= m_TimerLimit)
        {
            Reset();
            OnSpawn();
        }
    }

    public void StartOver()
    {
        Reset();
        SetTimeLimit(Random.Range(m_TimerMin, m_TimerMax));
        m_IsActive = true;
    }

    public void SetTimeLimit(float limit)
    {
        m_TimerLimit = limit;
    }

    public void Reset()
    {
        m_IsActive = false;
        m_Timer    = 0f;
        SetTimeLimit(Random.Range(m_TimerMin, m_TimerMax));
    }

    public virtual void OnSpawn()
    {
    }

    protected AbstractAgent GetAgent(string prefab)
    {
        return GameManager.Instance.AssetManager.CreateAsset<AbstractAgent>(prefab);
    }

    protected override void DisposeSelf()
    {
        base.DisposeSelf();
    }
}

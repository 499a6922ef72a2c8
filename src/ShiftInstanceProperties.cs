/*
 * When the object wakes, builds a single MaterialPropertyBlock holding a shift distance and a
 * shift delay. It applies that block to every Renderer on this object and its children, so they
 * all share the values without separate material instances.
 */
using UnityEngine;

public class ShiftInstanceProperties : MonoBehaviour
{
    /// <summary>
    /// Shader property IDs are resolved once per instance, so SetFloat avoids looking up by string.
    /// </summary>
    private readonly int m_ShiftDistancePropertyId = Shader.PropertyToID("_ShiftDist");

    private readonly int m_ShiftDelayPropertyId = Shader.PropertyToID("_ShiftDelay");

    [SerializeField]
    private float m_ShiftDistance = 20f;

    [SerializeField, Range(0, .9f)]
    private float m_ShiftDelay;

    [Header("Random")]
    [SerializeField]
    private bool m_UseRandom = true;

    [SerializeField, Range(0, .9f)]
    private float m_RandomDelayMin;

    [SerializeField, Range(0, .9f)]
    private float m_RandomDelayMax = .4f;

    public void Awake()
    {
        ApplyMaterialBlock();
    }

    private void ApplyMaterialBlock()
    {
        MaterialPropertyBlock materialPropertyBlock = new MaterialPropertyBlock();

        materialPropertyBlock.SetFloat(m_ShiftDistancePropertyId, m_ShiftDistance);

        if (m_UseRandom)
        {
            // There is one draw per object, so every child renderer gets the same delay. For
            // example, min 0 and max 0.4 give a value from 0 to 0.4.
            float randomShiftDelay = Random.Range(m_RandomDelayMin, m_RandomDelayMax);
            materialPropertyBlock.SetFloat(m_ShiftDelayPropertyId, randomShiftDelay);
        }
        else
        {
            materialPropertyBlock.SetFloat(m_ShiftDelayPropertyId, m_ShiftDelay);
        }

        Renderer[] renderers = GetComponentsInChildren<Renderer>();
        foreach (Renderer renderer in renderers)
        {
            // Setting the block replaces any property block the renderer already had.
            renderer.SetPropertyBlock(materialPropertyBlock);
        }
    }
}

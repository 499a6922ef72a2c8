/*
 * On a first visit, runs a room with two independent triggers. One reveals the Big Puppet, sends
 * it to an end point and starts the room. The other swaps the little guy for an exploded puppet
 * and plays a sound. Either trigger can fire first. In a started room, both actors are removed and
 * no trigger is armed, and completion hides the little guy.
 */
using System;
using UnityEngine;

public class Room_67 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private Enemy_BigPuppet        m_BigPuppet            = default;
    [SerializeField] private GenericEventTrigger    m_BigPuppetEventTrigger= default;
    [SerializeField] private Transform              m_BigPuppetStartLocation= default;
    [SerializeField] private Transform              m_BigPuppetEndLocation = default;
    
    [Header("LittleGuy")]
    [SerializeField] private GenericEventTrigger    m_LittleGuyEventTrigger = default;
    [SerializeField] private GameObject             m_LittleGuy             = default;
    [SerializeField] private GameObject             m_PuppetExplode         = default;
    
    #region Methods

    protected override void CheckObjects()
    {
        base.CheckObjects();
        // The explode object starts hidden, so only the little guy trigger reveals it.
        m_PuppetExplode.SetActive(false);
    }

    protected override void PlayIn()
    {
        if (m_DataVO.IsStarted)
        {
            m_BigPuppet.Dispose();
            m_LittleGuy.SetActive(false);
        }
        else
        {
            // The puppet is hidden and placed at its start point before its trigger can show it.
            m_BigPuppet.gameObject.SetActive(false);
            m_BigPuppet.transform.position = m_BigPuppetStartLocation.position;
            
            m_BigPuppetEventTrigger.OnTriggered += HandleBigPuppetEventOnTriggered;
            m_LittleGuyEventTrigger.OnTriggered += HandleLittleGuyEventOnTriggered;
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_LittleGuy.SetActive(false);
        base.OnComplete();
    }

    private void HandleBigPuppetEventOnTriggered(object sender, EventArgs e)
    {
        m_BigPuppetEventTrigger.OnTriggered -= HandleBigPuppetEventOnTriggered;
        
        m_BigPuppet.gameObject.SetActive(true);
        // MoveTo gets the end position and 3, and the Run animator trigger is set alongside.
        m_BigPuppet.MoveTo(m_BigPuppetEndLocation.position, 3f);
        m_BigPuppet.SetAnimatorTrigger("Run");
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_TheBigOneAppears",AudioObjectType.SOUND_EFFECT);
        StartRoom();
    }

    private void HandleLittleGuyEventOnTriggered(object sender, EventArgs e)
    {
        m_LittleGuyEventTrigger.OnTriggered -= HandleLittleGuyEventOnTriggered;
        ExplodeLittleGuy();
    }

    private void ExplodeLittleGuy()
    {
        // The little guy is hidden and the explode object shown in the same call, so the swap
        // happens within one frame.
        m_LittleGuy.SetActive(false);
        m_PuppetExplode.SetActive(true);
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LittleGuySmushed",AudioObjectType.SOUND_EFFECT);
    }

    protected override void DisposeSelf()
    {
        // Unity's null checks skip triggers that are already destroyed, and handlers that never
        // fired are removed here.
        if (m_BigPuppetEventTrigger)
        {
            m_BigPuppetEventTrigger.OnTriggered -= HandleBigPuppetEventOnTriggered;
        }

        if (m_LittleGuyEventTrigger)
        {
            m_LittleGuyEventTrigger.OnTriggered -= HandleLittleGuyEventOnTriggered;
        }
        
        base.DisposeSelf();
    }

    #endregion
}

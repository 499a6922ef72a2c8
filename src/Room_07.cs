/*
 * Runs a room with a single puppet encounter. On a first visit the lantern is off, the puppet is
 * frozen with its agent off, and a nav mesh obstacle is active; the trigger then wakes the puppet,
 * lights the lantern, and plays sounds and danger ambience. The puppet's death resets the ambience
 * and calls StartRoom. The first interaction with any door of the current room also resets the
 * ambience and removes every door listener. A room that has already started, or has completed,
 * goes through PuppetDead, which disposes the puppet and the trigger and leaves the lantern lit.
 */
using DG.Tweening;
using UnityEngine;

public class Room_07 : Room
{
    [Header("[Event] - Jump Scare, Puppet Intro")]
    [Header("[Room Specific]"), SerializeField]
    private GenericEventTrigger m_PuppetEventTrigger = null;
    [SerializeField]
    private GameObject m_LanternOn = null;
    [SerializeField]
    private GameObject m_LanternOff = null;
    [SerializeField]
    private Enemy_Puppet m_Puppet = null;
    [SerializeField]
    private GameObject m_NavMeshObstacle = null;

    protected override void PlayIn()
    {
        // Check if player has progressed past this room
        if (m_DataVO.IsStarted)
        {
            // A room that has already started skips the encounter entirely.
            PuppetDead();
        }
        else
        {
            // Set Initial Thought
            m_LanternOn.SetActive(false);
            // The obstacle stands in the puppet's place while its agent is off, and PuppetDead
            // removes it.
            m_NavMeshObstacle.SetActive(true);
            m_Puppet.SetAgentEnabled(false);
            // The starting thought and the FrozenIdle trigger keep the puppet in a single
            // animation until the event trigger fires.
            m_Puppet.SetStartingThought(AiThought.PlaySingleAnimation);
            m_Puppet.SetAnimationTrigger("FrozenIdle");
            m_Puppet.AgentEvents.OnDeath += HandlePuppetOnDeath;


            m_PuppetEventTrigger.OnTriggered += HandlePuppetEventTriggerOnTriggered;

            // Listen to all doors
            for (int i = 0; i < GameManager.Instance.RoomManager.CurrentRoom.Doors.Length; i++)
            {
                GameManager.Instance.RoomManager.CurrentRoom.Doors[i].Door.OnInteracted += HandleDoorOnInteracted;
            }
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        PuppetDead();

        base.OnComplete();
    }

    /// <summary>
    /// One door interaction is enough to detach from every door, so the ambience resets only once.
    /// </summary>
    private void HandleDoorOnInteracted(object sender, System.EventArgs e)
    {
        // Disable Doors Interactable Listener
        for (int i = 0; i < GameManager.Instance.RoomManager.CurrentRoom.Doors.Length; i++)
        {
            GameManager.Instance.RoomManager.CurrentRoom.Doors[i].Door.OnInteracted -= HandleDoorOnInteracted;
        }

        // Reset Ambience
        GameManager.Instance.RoomManager.ResetAmbience();
    }

    private void HandlePuppetOnDeath(object sender, System.EventArgs e)
    {
        m_Puppet.AgentEvents.OnDeath -= HandlePuppetOnDeath;

        // Reset Ambience
        GameManager.Instance.RoomManager.ResetAmbience();

        // The death handler starts the room; nothing in this class calls CompleteRoom.
        StartRoom();
    }

    /// <summary>
    /// Shared by the already-started path and OnComplete, so both end in the same lit, puppet-free
    /// state.
    /// </summary>
    private void PuppetDead()
    {
        // Remove Puppet dependancy
        m_Puppet.Dispose();

        // Remove Interactable Trigger
        m_PuppetEventTrigger.Dispose();

        // Reset States
        m_NavMeshObstacle.SetActive(false);
        m_LanternOn.SetActive(true);
        m_LanternOff.SetActive(false);
    }

    private void HandlePuppetEventTriggerOnTriggered(object sender, System.EventArgs e)
    {
        m_PuppetEventTrigger.OnTriggered -= HandlePuppetEventTriggerOnTriggered;

        // Play Turning On Lamp SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_FirstEncounter_LightSwitch");

        // Play Scream SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/Puppets/Scream/sfx_puppet_alertscreams_array_03");

        // Play Room Danger Ambience
        GameManager.Instance.RoomManager.PlayDangerAmbience();

        // Reset Puppet
        m_Puppet.SetAgentEnabled(true);
        // The agent is enabled before the thought changes to Idle, so the puppet can act on it.
        m_Puppet.SetAnimationTrigger("Idle");
        m_Puppet.SetThought(AiThought.Idle);

        // Turn On Lantern
        m_LanternOn.SetActive(true);
        m_LanternOff.SetActive(false);

        // Room will be completed once puppet is dead
    }

    protected override void DisposeSelf()
    {
        // AgentEvents is checked as well, since unsubscribing through a null AgentEvents would
        // throw.
        if (m_Puppet != null && m_Puppet.AgentEvents != null)
            m_Puppet.AgentEvents.OnDeath -= HandlePuppetOnDeath;

        if (m_PuppetEventTrigger)
            m_PuppetEventTrigger.OnTriggered -= HandlePuppetEventTriggerOnTriggered;

        base.DisposeSelf();
    }
}

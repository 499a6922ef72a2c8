using System;
using UnityEngine;

/// <summary>
/// A door to another room. RoomManager names the room and listens to OnInteracted. A locked door
/// stays usable: using it plays the locked sound and raises OnLocked instead.
/// </summary>
public class Interactable_Door : Interactable
{
    [SerializeField] private Transform m_StartLocation;
    [SerializeField] private bool m_IsLocked;

    private string m_RoomName;
    private bool m_IsSilent;

    /// <summary>
    /// The Resources path of the room behind the door, e.g. "Rooms/Room_02_BanditPopPistol".
    /// </summary>
    public string RoomName { get { return m_RoomName; } }
    /// <summary>
    /// Where the player stands after coming in through this door.
    /// </summary>
    public Transform StartLocation { get { return m_StartLocation; } }
    public Vector3 StartPosition { get { return m_StartLocation.position; } }
    public Vector3 StartRotation { get { return m_StartLocation.eulerAngles; } }

    public override InteractableType Type { get { return m_IsLocked ? InteractableType.Locked : InteractableType.Door; } }

    public event EventHandler OnLocked;

    /// <summary>
    /// Takes the bare room name, as in RoomNames.
    /// </summary>
    public void Initialized(string roomName)
    {
        m_RoomName = "Rooms/" + roomName;
    }

    public void SetLocked(bool isLocked)
    {
        m_IsLocked = isLocked;
    }

    /// <summary>
    /// A silent door leaves its locked sound out, for a room that answers the knock itself.
    /// </summary>
    public void SetSilent(bool isSilent)
    {
        m_IsSilent = isSilent;
    }

    public override void OnInteract()
    {
        if (m_IsLocked)
        {
            if (!m_IsSilent)
            {
                GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Interaction_Locked", AudioObjectType.SOUND_EFFECT);
            }

            OnLocked.Send(this);
            return;
        }

        base.OnInteract();
    }

    protected override void DisposeSelf()
    {
        OnLocked = null;

        base.DisposeSelf();
    }
}

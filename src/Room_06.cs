/*
 * Runs a room that starts dark and lights up through a trigger. Firing the trigger turns the light
 * on, plays a switch sound, completes the room and writes a save. The saved player position and
 * rotation come from a fixed transform, not from where the player stands. A room that is already
 * complete just disposes the trigger and turns the light on.
 */
using DG.Tweening;
using UnityEngine;

public class Room_06 : Room
{
    [Header("Lights!")]
    [Header("[Room Specific]"), SerializeField]
    private GenericEventTrigger m_LightEventTrigger = null;
    [SerializeField]
    private GameObject m_Light = null;

    [Header("Initial Save"), SerializeField]
    private Transform m_SaveLocation = null;


    protected override void PlayIn()
    {
        // Disable Light
        m_Light.SetActive(false);

        m_LightEventTrigger.OnTriggered += HandleLightEventOnTriggered;

        base.PlayIn();
    }


    protected override void OnComplete()
    {
        // Turn Lights On
        m_LightEventTrigger.Dispose();
        m_Light.SetActive(true);

        base.OnComplete();
    }

    private void HandleLightEventOnTriggered(object sender, System.EventArgs e)
    {
        // Unsubscribed and then disposed, so the save below is written only once.
        m_LightEventTrigger.OnTriggered -= HandleLightEventOnTriggered;

        // Dispose Light Interactable
        m_LightEventTrigger?.Dispose();

        // Turn Lights On
        m_Light.SetActive(true);

        // Play SFX
        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_LightSwitch");

        // Completion comes before the save fields are filled in and Save is called.
        CompleteRoom();

        // Update game data
        GameManager.Instance.GameData.CurrentSaveFile.CurrentRoomID = GameManager.Instance.RoomManager.CurrentRoom.ID;
        // The saved position and rotation are taken from m_SaveLocation, so loading this save puts
        // the player at that point.
        GameManager.Instance.GameData.CurrentSaveFile.Player.Position = new Vector3DataVO(m_SaveLocation.position);
        GameManager.Instance.GameData.CurrentSaveFile.Player.Rotation = new Vector3DataVO(m_SaveLocation.eulerAngles);
        GameManager.Instance.GameDataManager.Save();
    }

    protected override void DisposeSelf()
    {
        if (m_LightEventTrigger)
            m_LightEventTrigger.OnTriggered -= HandleLightEventOnTriggered;

        base.DisposeSelf();
    }
}

/// <summary>
/// A key lying in a room. Picking it up puts the key of the room it opens into the save and
/// takes it out of the world.
/// </summary>
public class Interactable_Key : Interactable
{
    private RoomNames m_Room;

    public void SetRoom(RoomNames room)
    {
        m_Room = room;
    }

    public override void OnInteract()
    {
        int l_KeyID = GameManager.Instance.RoomManager.CurrentRoom.GetKeyRoomID(m_Room);

        if (!GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(l_KeyID))
        {
            GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Add(l_KeyID);
        }

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_Keys_03", AudioObjectType.SOUND_EFFECT);

        base.OnInteract();

        gameObject.SetActive(false);
    }
}

/// <summary>
/// The lever that powers cork-shot stands: pulling it turns cork shot on in the save records of
/// the rooms attached to it (and at once in this room, if it is one of them) and marks this
/// room's lever as pulled.
/// </summary>
public class Interactable_Lever_CorkShot : Interactable_Lever
{
    private RoomNames[] m_Rooms = new RoomNames[0];

    /// <summary>
    /// True until the lever has been pulled.
    /// </summary>
    public bool IsActive { get; private set; } = true;

    public void AttachRooms(RoomNames[] rooms)
    {
        m_Rooms = rooms;
    }

    public override void OnInteract()
    {
        IsActive = false;

        SetSparklesActive(false);

        base.OnInteract();
    }

    protected override void Pulled()
    {
        SaveFileDataVO l_Save = GameManager.Instance.GameData.CurrentSaveFile;
        Room l_Room = GameManager.Instance.RoomManager.CurrentRoom;

        l_Room.Data.IsActiveCorkShotLever = true;

        for (int i = 0; i < m_Rooms.Length; i++)
        {
            int l_ID = l_Room.GetKeyRoomID(m_Rooms[i]);
            RoomDataVO l_Data = l_Save.Rooms.Find(r => r.ID == l_ID);

            if (l_Data == null)
            {
                l_Data = new RoomDataVO(false) { ID = l_ID, Name = m_Rooms[i].ToString() };
                l_Save.Rooms.Add(l_Data);
            }

            l_Data.IsActiveCorkShot = true;
        }

        l_Room.EnableCorkShot();

        base.Pulled();
    }

    /// <summary>
    /// For a room whose lever was pulled on an earlier visit: the lever stays in its pulled state and
    /// can't be used again.
    /// </summary>
    public void AutoComplete()
    {
        IsActive = false;

        m_Handle.localEulerAngles = m_PulledRotation;

        SetActive(false);
    }
}

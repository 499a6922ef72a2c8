/*
 * Passes this room's list of RoomNames to the cork-shot lever, but only when the lever reports
 * itself active.
 */
using DG.Tweening;
using UnityEngine;

public class Room_15 : Room
{
    [Header("[Room Specific]")]
    [SerializeField] private Interactable_Lever_CorkShot m_Lever;
    [SerializeField] private RoomNames[] m_CorkShotRooms;



    protected override void CheckObjects()
    {
        base.CheckObjects();

        if (m_Lever.IsActive)
        {
            m_Lever.AttachRooms(m_CorkShotRooms);
        }
    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        base.DisposeSelf();
    }
}

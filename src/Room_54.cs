/*
 * Holds a rust key that unlocks another room, plus a lookout NPC. CheckObjects disposes a key
 * whose ID is already in the saved key stats. Entering the lookout trigger walks the lookout to
 * its end mark and starts the room. Picking up the key unlocks the target room and completes this
 * one, and completion disposes the lookout and both triggers.
 */
using System;
using UnityEngine;

public class Room_54 : Room {

    [SerializeField, Header("Room Specific")]
    private RoomNames m_RustKeyUnlockRoom = RoomNames.Room_60_LockedHall;

    [SerializeField]
    private Interactable_Key m_RustKey = null;

    [SerializeField]
    private NPC_Lookout m_Lookout = null;

    [SerializeField]
    private GenericEventTrigger m_LookoutEventTrigger = null;

    [SerializeField]
    private Transform m_LookoutEndLocation = null;

    [SerializeField]
    private GenericEventTrigger m_LookoutEndEventTrigger = null;

    // Cork Shot
    [SerializeField, Header("Cork Shot")]
    private Interactable_Lever_CorkShot m_Lever = null;

    [SerializeField]
    private RoomNames[] m_CorkShotRooms = null;

    private int m_KeyRoomID = 0;

    protected override void CheckObjects() {
        base.CheckObjects();

        // The key's stat ID is derived from the room it unlocks. When the save already holds it,
        // the key is unhooked and disposed before PlayIn checks IsDisposed.
        m_KeyRoomID = GetKeyRoomID(m_RustKeyUnlockRoom);
        m_RustKey.SetRoom(m_RustKeyUnlockRoom);

        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.Keys.Contains(m_KeyRoomID)) {

            m_RustKey.OnInteracted -= HandleKeyOnInteracted;
            m_RustKey.Dispose();
        }

        // The lever is given its list of target rooms only when it is already active.
        if (m_Lever.IsActive) {

            m_Lever.AttachRooms(m_CorkShotRooms);
        }
    }

    protected override void PlayIn() {

        m_LookoutEventTrigger.OnTriggered += HandleLookoutEventOnTriggered;

        // A key still here (CheckObjects disposes a taken one) is hooked on every visit.
        if (!m_RustKey.IsDisposed) {

            m_RustKey.OnInteracted += HandleKeyOnInteracted;
        }

        base.PlayIn();
    }

    protected override void OnComplete() {

        m_Lookout.Dispose();

        m_LookoutEventTrigger.Dispose();

        m_LookoutEndEventTrigger.Dispose();

        base.OnComplete();
    }

    private void HandleLookoutEventOnTriggered(object sender, EventArgs e) {

        m_LookoutEventTrigger.OnTriggered -= HandleLookoutEventOnTriggered;

        // The end trigger is armed before the walk begins, so the lookout's arrival is caught.
        // Crossing the first trigger also starts the room.
        m_LookoutEndEventTrigger.OnTriggered += HandleLookoutEndEventOnTriggered;

        m_Lookout.MoveTo(m_LookoutEndLocation.position);

        m_Lookout.Walk();

        StartRoom();
    }

    private void HandleLookoutEndEventOnTriggered(object sender, EventArgs e) {

        m_LookoutEndEventTrigger.OnTriggered -= HandleLookoutEndEventOnTriggered;

        // The lookout is disposed on reaching its end mark. OnComplete disposes it again on
        // completion.
        m_Lookout.Dispose();
    }

    private void HandleKeyOnInteracted(object sender, EventArgs e) {

        // Both unhooks use Unity null checks. Removing the lookout handler means a key taken
        // before the lookout is triggered leaves the lookout idle.
        if (m_RustKey) {

            m_RustKey.OnInteracted -= HandleKeyOnInteracted;
        }

        if (m_LookoutEventTrigger) {

            m_LookoutEventTrigger.OnTriggered -= HandleLookoutEventOnTriggered;
        }

        // The target room is unlocked before CompleteRoom, which runs OnComplete and its
        // disposals.
        UnlockRoom(m_RustKeyUnlockRoom);

        CompleteRoom();
    }
}

/*
 * Runs an outfit-changing room. Init loads the save file's outfit list, finds which entry is being
 * worn, points doors that lead back to this room at the room the player came from, and records
 * where the outfit checker rests. Each lever use passes through three handlers in order
 * (interacted, pulled, ended); each one unsubscribes itself and subscribes the next. The checker
 * then rises, switches to the next outfit and drops back. Picking the selection writes the
 * displayed outfit into the save file.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Room_BanditsHideout : Room
{
    [Header("Room Specific")]
    [SerializeField] GenericEventTrigger m_OutfitEventTrigger = null;
    [SerializeField] Interactable_Lever m_Lever = null;
    [SerializeField] Interactable m_OutfitSelection = null;
    [SerializeField] OutfitChecker m_OutfitChecker = null;

    private Vector3 m_SelectionPosition;
    private int[] m_AvailableOutfits;
    private int m_CurrentOutfit;

    public override void Init(object _data)
    {
        m_AvailableOutfits = GameManager.Instance.GameData.CurrentSaveFile.Outfits.ToArray();

        // If the worn outfit is not in the list, m_CurrentOutfit keeps its earlier value, which is
        // 0 on a fresh instance.
        for (int i = 0; i < m_AvailableOutfits.Length; i++)
        {
            if (GameManager.Instance.GameData.CurrentSaveFile.CurrentOutfit == m_AvailableOutfits[i])
            {
                m_CurrentOutfit = i;
                break;
            }
        }

        m_OutfitChecker.Check();

        base.Init(_data);

        // A door whose destination is this room itself is redirected to the previous room. When
        // there is a previous room, only the first such door is changed; when there is none, every
        // door stays as it is.
        for (var i = 0; i < m_Doors.Length; i++)
        {
            if (m_Doors[i].ToRoom == RoomNames.Room_63_BanditsHideout)
            {
                if (GameManager.Instance.RoomManager.PreviousRoom != null)
                {
                    m_Doors[i].ToRoom = GameManager.Instance.RoomManager.PreviousRoom.RoomName;
                    break;
                }
            }
        }

        m_Lever.SetSparklesActive(false);
        // Captured once here so that the drop tween can return to this absolute world Y after each
        // relative rise.
        m_SelectionPosition = m_OutfitChecker.transform.position;
    }
    protected override void PlayIn()
    {
        m_Lever.OnInteracted += HandleLeverOnInteracted;
        m_OutfitSelection.OnInteracted += HandleOutfitSelectionOnInteracted;

        // The intro trigger is only hooked for a room that has not started yet. Its handler
        // unsubscribes before calling StartRoom, so it fires at most once.
        if (!m_DataVO.IsStarted)
            m_OutfitEventTrigger.OnTriggered += HandleOutfitEventOnTriggered;

        base.PlayIn();
    }
    private void HandleOutfitEventOnTriggered(object sender, EventArgs e)
    {
        m_OutfitEventTrigger.OnTriggered -= HandleOutfitEventOnTriggered;

        GameManager.Instance.Player.CancelPath();
        GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.GOOD_LOOKS));

        StartRoom();
    }
    private void HandleLeverOnInteracted(object sender, EventArgs e)
    {
        // Unhooking the lever here means it cannot start a second cycle until the final tween
        // callback re-subscribes it.
        m_Lever.OnInteracted -= HandleLeverOnInteracted;
        m_Lever.OnPulled += HandleOnLeverPulled;
    }
    private void HandleOnLeverPulled(object sender, EventArgs e)
    {
        m_Lever.OnPulled -= HandleOnLeverPulled;
        m_Lever.OnEnded += HandleLeverOnEnded;
        m_Lever.ResetAnimate();
        // The selection stays disabled while the checker moves, so an outfit cannot be picked
        // partway through a switch.
        m_OutfitSelection.SetActive(false);
    }
    private void HandleLeverOnEnded(object sender, EventArgs e)
    {
        m_Lever.OnEnded -= HandleLeverOnEnded;

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_Outfit_Cycle", AudioObjectType.SOUND_EFFECT, 0, false);

        // The checker rises 5 units on its local Y over 0.5 s, changes outfit at the top, then
        // eases back down to m_SelectionPosition.y in world space.
        m_OutfitChecker.transform
            .DOLocalMoveY(5f, 0.5f)
            .SetRelative(true)
            .SetEase(Ease.InSine)
            .OnComplete(() =>
            {
                SwitchToNextAvailableOutfit();

                m_OutfitChecker.transform
                    .DOMoveY(m_SelectionPosition.y, 0.5f)
                    .SetEase(Ease.OutSine)
                    .OnComplete(() =>
                    {
                        m_OutfitSelection.SetActive(true);
                        m_Lever.OnInteracted += HandleLeverOnInteracted;
                    });

            });
    }
    /// <summary>
    /// Cycles the index with wraparound. For example, with 3 outfits at index 2, the increment
    /// gives 3, which resets to 0. A null or empty list leaves both the index and the checker
    /// unchanged.
    /// </summary>
    private void SwitchToNextAvailableOutfit()
    {
        if (m_AvailableOutfits == null || m_AvailableOutfits.Length == 0)
            return;

        m_CurrentOutfit++;

        if (m_CurrentOutfit >= m_AvailableOutfits.Length)
            m_CurrentOutfit = 0;

        m_OutfitChecker.SwitchOutfit((OutfitPackageType)m_AvailableOutfits[m_CurrentOutfit]);
    }
    private void HandleOutfitSelectionOnInteracted(object sender, EventArgs e)
    {
        m_OutfitSelection.OnInteracted -= HandleOutfitSelectionOnInteracted;

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_Pickup_Generic_01", AudioObjectType.SOUND_EFFECT, 0, false);

        // Stores the outfit at the current index as the worn outfit, and the player then applies
        // it.
        GameManager.Instance.GameData.CurrentSaveFile.CurrentOutfit = m_AvailableOutfits[m_CurrentOutfit];
        GameManager.Instance.Player.CheckOutfit();

        // Re-subscribing after the unsubscribe at the top of this method lets the selection be
        // used any number of times.
        m_OutfitSelection.OnInteracted += HandleOutfitSelectionOnInteracted;
        m_OutfitSelection.SetActive(true);
    }
}

/*
 * Drives a room with a bell-operated blocked door and a wanted board tied to a saved objective.
 * CheckObjects passes both door rooms to CheckLockedDoor, then finds or creates the board's save
 * data before handing it to the board. PlayIn arms the board reward only for a succeeded but
 * incomplete objective, and either clears the door at once for a started room or waits for the
 * bell. Hitting the bell moves the blockage; when that finishes, m_DoorToUnlock is unlocked and
 * the room is started.
 */
using DG.Tweening;
using Game.Modals;
using UnityEngine;

public class Room_14 : Room
{
    [SerializeField] private Target_Bell m_BlockedDoorBell;
    [SerializeField] private PropBlockedDoor m_BlockedDoor;
    [SerializeField] private Interactable_WantedBoard m_WantedBoard;

    [Header("[Room Specific]")]
    [SerializeField] private RoomNames m_DoorToUnlock = RoomNames.Room_16_IntoTheWildDoorHall;
    [SerializeField] private RoomNames m_CriticalPathDoortoUnlock = RoomNames.Room_29_MineEntry;

    [Header("Outfit")]
    [SerializeField] private OutfitPackageType m_OutfitPackage = OutfitPackageType.DUSTY_COWBOY;

    protected override void CheckObjects()
    {
        base.CheckObjects();

        CheckLockedDoor(m_DoorToUnlock);
        CheckLockedDoor(m_CriticalPathDoortoUnlock);

        // Wanted Board
        var _objectiveDataId = (int)WantedBoardDataID.BANKER_HAPPY_MINE;
        WantedBoardDataVO _wantedBoardDataVO = null;

        // The search stops at the first board whose ID matches the cast enum value.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.WantedBoards.Count; i++)
        {
            if (GameManager.Instance.GameData.CurrentSaveFile.WantedBoards[i].ID == _objectiveDataId)
            {
                _wantedBoardDataVO = GameManager.Instance.GameData.CurrentSaveFile.WantedBoards[i];
                break;
            }
        }

        // Create the Data for this, if none exists
        if (_wantedBoardDataVO == null)
        {
            var _objective = new ObjectiveDataVO(_objectiveDataId);
            _wantedBoardDataVO = new WantedBoardDataVO(_objectiveDataId, _objective);
            _wantedBoardDataVO.BodyText = WantedBoardConstants.BANKER_HAPPY_MINE;
            _wantedBoardDataVO.NameText = CharacterNameConstants.BANKER;

            // The board and its objective go into separate save lists, so later loads find the
            // board here and skip this creation step.
            GameManager.Instance.GameData.CurrentSaveFile.WantedBoards.Add(_wantedBoardDataVO);
            GameManager.Instance.GameData.CurrentSaveFile.Objectives.Add(_objective);
        }

        // Initialize with the Data
        m_WantedBoard.InitializeData(_wantedBoardDataVO);
    }

    protected override void PlayIn()
    {
        // The reward is offered only while the objective is a success and not yet complete.
        if (m_WantedBoard.WantedBoardData.Objective.IsSuccess
            && !m_WantedBoard.WantedBoardData.Objective.IsComplete)
        {
            m_WantedBoard.OnInteracted += HandleWantedBoardOnInteracted;
        }

        // A started room already had its blockage moved, so the door is cleared at once without
        // waiting for the bell.
        if (m_DataVO.IsStarted)
        {
            m_BlockedDoor.AutoComplete();
        }
        else
        {
            m_BlockedDoorBell.OnHit += HandleBlockedDoorBellOnHit;
        }

        base.PlayIn();
    }

    protected override void OnComplete()
    {
        m_BlockedDoor.AutoComplete();

        base.OnComplete();
    }

    //
    //  EVENT HANDLERS
    //
    private void HandleWantedBoardOnInteracted(object sender, System.EventArgs e)
    {
        m_WantedBoard.OnInteracted -= HandleWantedBoardOnInteracted;

        // Achievement!
        GameManager.Instance.AchievementManager.SetAchievement(AchievementName.INTO_THE_WILD);

        // Outfit
        var _outfitID = (int) m_OutfitPackage;
        // The Contains check stops a repeat visit from adding the outfit twice or showing the
        // toast again.
        if (!GameManager.Instance.GameData.CurrentSaveFile.Outfits.Contains(_outfitID))
        {
            GameManager.Instance.GameData.CurrentSaveFile.Outfits.Add(_outfitID);
            GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.NEW_OUTFIT));
        }
    }

    private void HandleBlockedDoorBellOnHit(object sender, System.EventArgs e)
    {
        m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;

        // The completion handler is attached before MoveBlockage so it is already in place when
        // the door finishes.
        m_BlockedDoor.OnComplete += HandleBlockedDoorOnComplete;
        m_BlockedDoor.MoveBlockage();
    }

    private void HandleBlockedDoorOnComplete(object sender, System.EventArgs e)
    {
        m_BlockedDoor.OnComplete -= HandleBlockedDoorOnComplete;

        UnlockRoom(m_DoorToUnlock);

        // Starting the room here is what later sends PlayIn down the AutoComplete branch.
        StartRoom();
    }

    //
    //  DISPOSE
    //
    protected override void DisposeSelf()
    {
        if (m_WantedBoard)
            m_WantedBoard.OnInteracted -= HandleWantedBoardOnInteracted;

        if (m_BlockedDoorBell)
            m_BlockedDoorBell.OnHit -= HandleBlockedDoorBellOnHit;

        base.DisposeSelf();
    }
}

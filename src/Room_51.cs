/*
 * Keeps the undertaker's tombstones wanted board in the save file and rewards finishing it.
 * CheckObjects finds or creates the board's save entry, refreshes its objective from the saved
 * kill stat and passes it to the board. PlayIn hooks the board only when the objective is met but
 * not yet completed. That one-shot handler grants an achievement and an outfit.
 */
using System;
using UnityEngine;

public class Room_51 : Room {

    [SerializeField, Header("Outfit")]
    private OutfitPackageType m_OutfitPackage = OutfitPackageType.GREEN_EYES;

    [SerializeField, Header("[Room Specific]")]
    private Interactable_WantedBoard m_WantedBoard = null;

    protected override void CheckObjects() {
        base.CheckObjects();

        var id = (int)WantedBoardDataID.UNDERTAKER_TOMBSTONES;

        WantedBoardDataVO dataVO = null;

        // Linear search by ID; the first matching entry wins.
        for (int i = 0; i < GameManager.Instance.GameData.CurrentSaveFile.WantedBoards.Count; i++) {

            if (GameManager.Instance.GameData.CurrentSaveFile.WantedBoards[i].ID == id) {

                dataVO = GameManager.Instance.GameData.CurrentSaveFile.WantedBoards[i];
                break;
            }
        }

        // On the first visit a new 0/10 objective is created and added to both the board list and
        // the objective list, so later loads find it.
        if (dataVO == null) {

            var objective = new ObjectiveDataVO(id);
            objective.Count = 0;
            objective.Total = 10;

            dataVO = new WantedBoardDataVO(id, objective);
            dataVO.BodyText = WantedBoardConstants.UNDERTAKER_TOMBSTONES;
            dataVO.NameText = CharacterNameConstants.MISS_UNDERTAKER;

            GameManager.Instance.GameData.CurrentSaveFile.WantedBoards.Add(dataVO);
            GameManager.Instance.GameData.CurrentSaveFile.Objectives.Add(objective);
        }

        // The count is replaced by the kill stat on every check, not added to. For example, 10
        // kills against a total of 10 sets IsSuccess, while 7 leaves it unchanged.
        dataVO.Objective.Count = GameManager.Instance.GameData.CurrentSaveFile.Stats.AraknitKills;

        if (dataVO.Objective.Count >= dataVO.Objective.Total) {

            dataVO.Objective.IsSuccess = true;
        }

        m_WantedBoard.InitializeData(dataVO);
    }

    protected override void PlayIn() {

        if (m_WantedBoard.WantedBoardData.Objective.IsSuccess && !m_WantedBoard.WantedBoardData.Objective.IsComplete) {

            m_WantedBoard.OnInteracted += HandleWantedBoardOnInteracted;
        }

        base.PlayIn();
    }

    private void HandleWantedBoardOnInteracted(object sender, EventArgs e) {

        m_WantedBoard.OnInteracted -= HandleWantedBoardOnInteracted;

        GameManager.Instance.AchievementManager.SetAchievement(AchievementName.PEST_CONTROL);

        var outfitID = (int)m_OutfitPackage;

        // The outfit is added, and the toast shown, only when it is not already owned, so the
        // reward is never duplicated.
        if (!GameManager.Instance.GameData.CurrentSaveFile.Outfits.Contains(outfitID)) {

            GameManager.Instance.GameData.CurrentSaveFile.Outfits.Add(outfitID);

            GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.NEW_OUTFIT));
        }
    }

    protected override void DisposeSelf() {

        if (m_WantedBoard) {

            m_WantedBoard.OnInteracted -= HandleWantedBoardOnInteracted;
        }

        base.DisposeSelf();
    }
}

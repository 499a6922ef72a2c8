/*
 * Initializes the room's outfit package with the configured type. On the first visit, before the
 * room has started, PlayIn awards the backstage achievement and starts the room ahead of the base
 * PlayIn. Later visits skip both steps.
 */
using UnityEngine;

public class Room_64 : Room
{
    [Header("Outfit")]
    [Header("[Room Specific]")]
    [SerializeField] private Interactable_OutfitPackage m_OutfitPackage         = default;
    [SerializeField] private OutfitPackageType          m_OutfitPackageType     = OutfitPackageType.DEAD_SERVANT;

    #region Methods

    protected override void CheckObjects()
    {
        base.CheckObjects();
        m_OutfitPackage.Initialize(m_OutfitPackageType);
    }

    protected override void PlayIn()
    {
        if (!m_DataVO.IsStarted)
        {
            GameManager.Instance.AchievementManager
                                                .SetAchievement(AchievementName.BACKSTAGE_SECRETS);
            StartRoom();
        }
        
        base.PlayIn();
    }
    
    protected override void DisposeSelf()
    {
        base.DisposeSelf();
    }

    #endregion
}

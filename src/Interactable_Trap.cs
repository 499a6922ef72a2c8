using UnityEngine;

/// <summary>
/// A trap station: using it gives the player steel traps to set down (E or the right button).
/// </summary>
public class Interactable_Trap : Interactable
{
    [SerializeField] private int m_Traps = 3;

    public override void OnInteract()
    {
        GameManager.Instance.GameData.CurrentSaveFile.Stats.Traps += m_Traps;

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_Trap", AudioObjectType.SOUND_EFFECT);
        GameManager.Instance.ShowCollectableTraps();

        base.OnInteract();
    }
}

/// <summary>
/// A parcel with an outfit in it: taking it adds the outfit to the save (with the new-outfit
/// toast), and it is gone. A parcel whose outfit the save already holds is gone from the start.
/// </summary>
public class Interactable_OutfitPackage : Interactable
{
    private OutfitPackageType m_Outfit;

    public override InteractableType Type { get { return InteractableType.Outfit; } }

    public void Initialize(OutfitPackageType outfit)
    {
        m_Outfit = outfit;

        if (GameManager.Instance.GameData.CurrentSaveFile.Outfits.Contains((int)m_Outfit))
        {
            Dispose();
        }
    }

    public override void OnInteract()
    {
        GameManager.Instance.GameData.CurrentSaveFile.Outfits.Add((int)m_Outfit);

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_Outfit", AudioObjectType.SOUND_EFFECT);
        GameManager.Instance.UIManager.Show<ToastModalController>("Prefabs/UI/Modals/ToastModalController", "MODAL", new ToastModalDataVO(ModalToastType.NEW_OUTFIT));

        base.OnInteract();

        Dispose();
    }
}

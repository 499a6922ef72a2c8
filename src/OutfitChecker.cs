using System;
using UnityEngine;

/// <summary>
/// Dresses a bandit model in the outfit chosen in the save, from the start: of its outfit models
/// only the chosen one is shown.
/// </summary>
public class OutfitChecker : KMonoBehaviour
{
    [Serializable]
    public class Outfit
    {
        public OutfitPackageType Type;
        public GameObject Model;
    }

    [SerializeField] private Outfit[] m_Outfits = null;

    public override void Start()
    {
        Check();
    }

    public void Check()
    {
        SwitchOutfit((OutfitPackageType)GameManager.Instance.GameData.CurrentSaveFile.CurrentOutfit);
    }

    /// <summary>
    /// Shows the given outfit's model and hides the others (NONE shows none of them).
    /// </summary>
    public void SwitchOutfit(OutfitPackageType outfit)
    {
        for (int i = 0; i < m_Outfits.Length; i++)
        {
            m_Outfits[i].Model.SetActive(m_Outfits[i].Type == outfit);
        }
    }
}

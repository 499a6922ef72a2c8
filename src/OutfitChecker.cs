using System;
using UnityEngine;

/// <summary>
/// Dresses a bandit model in the outfit chosen in the save: of its outfit models only the chosen
/// one is shown.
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

    public void Check()
    {
        OutfitPackageType l_Current = (OutfitPackageType)GameManager.Instance.GameData.CurrentSaveFile.CurrentOutfit;

        for (int i = 0; i < m_Outfits.Length; i++)
        {
            m_Outfits[i].Model.SetActive(m_Outfits[i].Type == l_Current);
        }
    }
}

using UnityEngine;

/// <summary>
/// A bandit buck lying in a room. The player picks it up by walking into it; a picked-up buck is
/// remembered in the save by its ID and does not come back.
/// </summary>
public class Collectable : KMonoBehaviour
{
    [SerializeField] private int m_ID;

    public override void Start()
    {
        base.Start();

        if (GameManager.Instance.GameData.CurrentSaveFile.Stats.CollectedBanditBucks.Contains(m_ID))
        {
            gameObject.SetActive(false);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag != "Player")
        {
            return;
        }

        StatsDataVO l_Stats = GameManager.Instance.GameData.CurrentSaveFile.Stats;
        l_Stats.CollectedBanditBucks.Add(m_ID);
        l_Stats.TotalBanditBucks++;
        l_Stats.LifetimeBanditBucks++;

        GameManager.Instance.AudioManager.Play("Audio/SFX/PickUp/SFX_PickUp_BanditBuck", AudioObjectType.SOUND_EFFECT);
        GameManager.Instance.ShowCollectableBanditBucks();

        Dispose();
    }
}

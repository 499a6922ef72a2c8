using UnityEngine;

/// <summary>
/// An old television that flickers on by itself with a scream.
/// </summary>
public class JumpScareTV : KMonoBehaviour
{
    [SerializeField] private GameObject m_Screen;

    public override void Awake()
    {
        base.Awake();

        m_Screen.SetActive(false);
    }

    public void TurnOn()
    {
        m_Screen.SetActive(true);

        GameManager.Instance.AudioManager.Play("Audio/SFX/SFX_JumpScare_01", AudioObjectType.SOUND_EFFECT);
    }
}

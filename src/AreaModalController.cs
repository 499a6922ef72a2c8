using TMPro;
using UnityEngine;

/// <summary>
/// Names the area the player has just entered, then goes away by itself after 3 s.
/// </summary>
public class AreaModalController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_AreaLabel;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_AreaLabel.text = (_data as AreaDataVO).AreaLabel;
    }

    public override void PlayInComplete()
    {
        base.PlayInComplete();

        PlayOutAfter(3f);
    }
}

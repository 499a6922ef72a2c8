using TMPro;
using UnityEngine;

/// <summary>
/// The show's closing card: the end title stays up for its time, then plays out.
/// </summary>
public class FinaleViewController : BaseUIController
{
    [SerializeField] private TextMeshProUGUI m_TitleLbl;
    [SerializeField] private float m_Duration = 8f;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_TitleLbl.text = "КОНЕЦ";
    }

    public override void PlayIn()
    {
        PlayOutAfter(m_Duration);

        base.PlayIn();
    }
}

/*
 * Displays the current save's counts of traps, bandit bucks and read notes, sliding each icon in
 * along local X to 0 with DOTween and back out to 400. InitController parks every group hidden;
 * each Show method refreshes its count, activates the group's parent and slides the icon in.
 * Single shows hide themselves three seconds after arriving, while ShowAll keeps its icons up
 * until HideAll. Every hide deactivates its parent, and the controller disposes itself once all
 * three parents are inactive.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class CollectableModalController : BaseUIController
{
    [SerializeField] private Transform m_Thread;
    [SerializeField] private TextMeshProUGUI m_ThreadCount;
    [SerializeField] private Transform m_Traps;
    [SerializeField] private TextMeshProUGUI m_TrapsCount;
    [SerializeField] private Transform m_BanditBucks;
    [SerializeField] private TextMeshProUGUI m_BanditBucksCount;
    [SerializeField] private Transform m_Notes;
    [SerializeField] private TextMeshProUGUI m_NotesCount;

    private GameObject m_ThreadParent = null;
    private GameObject m_TrapsParent = null;
    private GameObject m_BanditBucksParent = null;
    private GameObject m_NotesParent = null;

    public override void InitController(object _data)
    {
        base.InitController(_data);

        m_Thread.gameObject.SetActive(false);

        // 400 is the resting X that HideCollectable returns icons to, so every slide-in starts
        // from the same place.
        m_Traps.localPosition = new Vector2(400, 0);

        m_BanditBucks.localPosition = new Vector2(400, 0);

        m_Notes.localPosition = new Vector2(400, 0);

        m_TrapsCount.text = GameManager.Instance.GameData.CurrentSaveFile.Stats.Traps.ToString();
        m_TrapsParent = m_Traps.parent.gameObject;
        m_TrapsParent.SetActive(false);

        // The shown value is ten times the stored total, so a total of 7 displays "70".
        m_BanditBucksCount.text = (GameManager.Instance.GameData.CurrentSaveFile.Stats.TotalBanditBucks * 10).ToString();
        m_BanditBucksParent = m_BanditBucks.parent.gameObject;
        m_BanditBucksParent.SetActive(false);

        m_NotesCount.text = GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.ReadNotes.ToString();
        m_NotesParent = m_Notes.parent.gameObject;
        m_NotesParent.SetActive(false);
    }

    public override void PlayIn()
    {
        base.PlayIn();
    }

    /// <summary>
    /// Delays of 0.1, 0.15 and 0.2 seconds stagger the three icons. Passing autoHide false keeps
    /// them visible until HideAll runs.
    /// </summary>
    public void ShowAll()
    {
        m_TrapsCount.text = GameManager.Instance.GameData.CurrentSaveFile.Stats.Traps.ToString();
        m_TrapsParent.SetActive(true);
        ShowCollectable(m_Traps, m_TrapsParent, 0.1f, false);

        m_BanditBucksCount.text = (GameManager.Instance.GameData.CurrentSaveFile.Stats.TotalBanditBucks * 10).ToString();
        m_BanditBucksParent.SetActive(true);
        ShowCollectable(m_BanditBucks, m_BanditBucksParent, 0.15f, false);

        m_NotesCount.text = GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.ReadNotes.ToString();
        m_NotesParent.SetActive(true);
        ShowCollectable(m_Notes, m_NotesParent, 0.2f, false);
    }

    public void HideAll()
    {
        HideCollectable(m_Traps, m_TrapsParent, 0.1f);
        HideCollectable(m_BanditBucks, m_BanditBucksParent, 0.15f);
        HideCollectable(m_Notes, m_NotesParent, 0.2f);
    }

    public void ShowThread()
    {
    }

    public void ShowTraps()
    {
        m_TrapsCount.text = GameManager.Instance.GameData.CurrentSaveFile.Stats.Traps.ToString();
        m_TrapsParent.SetActive(true);
        // Moving the parent to last sibling draws this group above the other groups.
        m_TrapsParent.transform.SetAsLastSibling();
        ShowCollectable(m_Traps, m_TrapsParent, 0f);
    }

    public void ShowBanditBucks()
    {
        m_BanditBucksCount.text = (GameManager.Instance.GameData.CurrentSaveFile.Stats.TotalBanditBucks * 10).ToString();
        m_BanditBucksParent.SetActive(true);
        m_BanditBucksParent.transform.SetAsLastSibling();
        ShowCollectable(m_BanditBucks, m_BanditBucksParent, 0f);
    }

    public void ShowNotes()
    {
        m_NotesCount.text = GameManager.Instance.GameData.CurrentSaveFile.Stats.Notes.ReadNotes.ToString();
        m_NotesParent.SetActive(true);
        m_NotesParent.transform.SetAsLastSibling();
        ShowCollectable(m_Notes, m_NotesParent, 0f);
    }

    /// <summary>
    /// DOKill cancels any tween already running on the icon, such as a pending auto-hide, so a
    /// repeated show restarts cleanly. SetUpdate(true) makes the tween ignore Time.timeScale.
    /// </summary>
    private void ShowCollectable(Transform icon, GameObject parent, float delay, bool autoHide = true)
    {
        icon.DOKill();
        icon.DOLocalMoveX(0, 0.5f).SetEase(Ease.OutSine).SetDelay(delay).SetUpdate(true).OnComplete(() => 
        {
            // With autoHide, the slide-out waits 3 seconds after the icon finishes arriving.
            if(autoHide)
                HideCollectable(icon, parent, 3.0f);
        });
    }

    private void HideCollectable(Transform icon, GameObject parent, float delay)
    {
        icon.DOKill();
        icon.DOLocalMoveX(400, 0.5f).SetEase(Ease.InSine).SetDelay(delay).SetUpdate(true).OnComplete(() => CheckForDispose(parent));
    }

    private void CheckForDispose(GameObject parent)
    {
        // The parent is deactivated before the check, so this group counts as closed. If another
        // group is still active, for example because it was shown meanwhile, Dispose is not
        // called.
        parent.SetActive(false);
        if (!m_TrapsParent.activeSelf && !m_BanditBucksParent.activeSelf && !m_NotesParent.activeSelf)
        {
            Dispose();
        }
    }

    protected override void DisposeSelf()
    {
        // References are cleared before the base class finishes its own disposal.
        m_TrapsParent = null;
        m_BanditBucksParent = null;
        m_NotesParent = null;
        base.DisposeSelf();
    }
}

/*
 * Runs a fixed five-step startup load behind a progress bar and status label, then hands off to
 * the game camera overlay. PlayInComplete launches RunPreLoader, which passes each step to
 * CheckData. CheckData shows the step's label, runs the step's own coroutine if one is given, and
 * then advances the fill by one fifth. The save, audio and prefab steps each load synchronously
 * within one frame, and the two label-only steps just advance the bar. After the last step,
 * PlayOut tweens the blocker image and, on completion, shows the camera overlay before the base
 * play-out finishes.
 */
using System.Collections;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PreLoaderViewController : BaseUIController
{
    #region Exposed Methods

    public override void InitController(object _data)
    {
        base.InitController(_data);
        // The blocker starts fully transparent and disabled, so it covers nothing while loading
        // runs.
        m_ScreenBlocker.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        m_ScreenBlocker.enabled = false;

        m_LoaderFiller.fillAmount = 0.0f;
    }

    public override void PlayInComplete()
    {
        StartCoroutine(RunPreLoader());
        base.PlayInComplete();
    }

    private void ProgressUpdate()
    {
        m_CurrentLoadingIndex++;
        // Casting to float avoids integer division. With five steps the fill goes 0.2, 0.4, 0.6,
        // 0.8, then 1.0, so m_MaxLoadingIndex must match the number of CheckData calls in
        // RunPreLoader.
        m_LoaderFiller.fillAmount = (float)m_CurrentLoadingIndex / m_MaxLoadingIndex;
    }

    private IEnumerator RunPreLoader()
    {

        yield return CheckData("Загружаем...", null);
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForEndOfFrame();

        yield return CheckData("Проверяем сохранения...", LoadSaveData());
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForEndOfFrame();

        yield return CheckData("Настраиваем оркестр...", LoadAudioClips());
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForEndOfFrame();

        yield return CheckData("Ставим сцену...", LoadPrefabs());
        yield return new WaitForSeconds(0.5f);
        yield return new WaitForEndOfFrame();

        yield return CheckData("Поднимаем занавес...", null);
        yield return new WaitForSeconds(1.0f);
        yield return new WaitForEndOfFrame();

        PlayOut();
    }

    public override void PlayOut()
    {
        // The blocker is already at zero alpha from InitController, so this fade acts as a 0.5
        // second delay before PlayOutComplete.
        m_ScreenBlocker.DOFade(0.0f, 0.5f).OnComplete(PlayOutComplete);
    }

    public override void PlayOutComplete()
    {
        GameManager.Instance.ShowGameCameraOverlayImmediate();
        base.PlayOutComplete();
    }
    #endregion // Exposed Methods

    #region Utility Methods

    IEnumerator CheckData(string label, IEnumerator coroutine)
    {
        m_LoadingMessageLbl.text = label;
        // Waiting a frame lets the new label be drawn before a step that may block the frame with
        // a synchronous load.
        yield return new WaitForEndOfFrame();

        if (coroutine != null)
        {
            yield return StartCoroutine(coroutine);
        }

        yield return new WaitForEndOfFrame();
        // Progress advances even when no step coroutine was given.
        ProgressUpdate();
    }

    IEnumerator LoadSaveData()
    {
        Debug.Log("LoadSaveData Start");
        GameManager.Instance.GameDataManager = GameDataManager.Create();
        GameManager.Instance.GameDataManager.Load();

        Debug.Log("LoadSaveData Complete");
        yield return null;
    }

    IEnumerator LoadAudioClips()
    {
        Debug.Log("LoadAudioClips Start");
        Object[] audioFiles = Resources.LoadAll("Audio/", typeof(AudioClip));
        Debug.Log("LoadAudioClips Complete: " + audioFiles.Length + " files loaded.");
        yield return null;
    }

    IEnumerator LoadPrefabs()
    {
        Debug.Log("LoadPrefabs Start");
        Object[] prefabFiles = Resources.LoadAll("Prefabs/", typeof(GameObject));
        Debug.Log("LoadPrefabs Complete: " + prefabFiles.Length + " files loaded.");
        yield return null;
    }

    #endregion // Utility Methods

    #region Memory Management

    protected override void DisposeSelf()
    {
        m_Async = null;

        base.DisposeSelf();
    }

    #endregion // Memory Management

    #region Inspector

    [Header("Images")]
    [SerializeField] Image m_ScreenBlocker;
    [SerializeField] Image m_LoaderFiller;

	[Header("Text")]
	[SerializeField] TextMeshProUGUI m_LoadingLbl;
    [SerializeField] TextMeshProUGUI m_LoadingMessageLbl;
    [SerializeField] TextMeshProUGUI m_EpilepsyLbl;


    #endregion // Inspector

    AsyncOperation m_Async;

    int m_CurrentLoadingIndex = 0;
    const int m_MaxLoadingIndex = 5;

    float m_FillAmount;
}

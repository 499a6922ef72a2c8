using System;
using UnityEngine;

/// <summary>
/// One playing sound. It plays its clip once and then as many more times as iterations says
/// (-1: until Clear), raises OnComplete when it ends and then removes itself.
/// </summary>
public class AudioObject : MonoBehaviour
{
    public event EventHandler OnComplete;

    public AudioSource AudioSource { get; private set; }
    public AudioClip AudioClip { get { return AudioSource.clip; } }

    private int m_Iterations = 0;
    private bool m_IsPaused = false;

    private void Awake()
    {
        AudioSource = gameObject.AddComponent<AudioSource>();
    }

    public void Play(AudioClip _clip, int _iterations)
    {
        m_Iterations = _iterations;

        AudioSource.clip = _clip;
        AudioSource.loop = _iterations == -1;
        AudioSource.Play();
    }

    private void Update()
    {
        if (m_IsPaused || AudioSource.isPlaying)
        {
            return;
        }

        if (m_Iterations != 0)
        {
            if (m_Iterations > 0)
            {
                m_Iterations--;
            }

            AudioSource.Play();
            return;
        }

        OnComplete.Send(this);
        Clear();
    }

    public void Pause()
    {
        m_IsPaused = true;
        AudioSource.Pause();
    }

    public void Resume()
    {
        m_IsPaused = false;
        AudioSource.UnPause();
    }

    public void Clear()
    {
        // A scene load may already have destroyed it.
        if (this == null)
        {
            return;
        }

        // Off at once, so that it does not start again before it is destroyed at the end of the frame.
        enabled = false;
        OnComplete = null;
        AudioSource.Stop();
        Destroy(gameObject);
    }
}

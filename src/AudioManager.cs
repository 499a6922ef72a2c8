/*
 * Plays each clip on a new GameObject carrying an AudioObject and keeps a list of them, so pause
 * and resume reach every live sound. The path overload loads the clip through AssetManager. Both
 * Play overloads and PlayAtPosition go through CreateAudioObject and differ only in position and
 * spatial blend: 0 is 2D and 1 is 3D. A sound that ends destroys its own GameObject, and destroyed
 * Unity objects compare equal to null, so the list is pruned before each walk and on each add.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays clips on AudioObjects of their own and pauses and resumes them all together.
/// </summary>
public class AudioManager
{
    private List<AudioObject> m_AudioObjects = new List<AudioObject>();

    public static AudioManager Create()
    {
        return new AudioManager();
    }

    public AudioObject Play(string _path, AudioObjectType _type = AudioObjectType.SOUND_EFFECT, int iterations = 0, bool _isPersistent = false)
    {
        return Play(GameManager.Instance.AssetManager.GetAsset<AudioClip>(_path), _type, iterations, _isPersistent);
    }

    public AudioObject Play(AudioClip _clip, AudioObjectType _type = AudioObjectType.SOUND_EFFECT, int iterations = 0, bool _isPersistent = false)
    {
        // With spatial blend 0 the sound is 2D, so the zero position has no effect on what is
        // heard.
        return CreateAudioObject(_clip, Vector3.zero, 0.0f, _type, iterations, _isPersistent);
    }

    /// <summary>
    /// Plays the clip as a 3D sound at the position.
    /// </summary>
    public AudioObject PlayAtPosition(AudioClip _clip, Vector3 _position, AudioObjectType _type = AudioObjectType.SOUND_EFFECT, int iterations = 0, bool _isPersistent = false)
    {
        return CreateAudioObject(_clip, _position, 1.0f, _type, iterations, _isPersistent);
    }

    public void PauseAll()
    {
        m_AudioObjects.RemoveAll(l_AudioObject => l_AudioObject == null);

        for (int i = 0; i < m_AudioObjects.Count; i++)
        {
            m_AudioObjects[i].Pause();
        }
    }

    public void ResumeAll()
    {
        m_AudioObjects.RemoveAll(l_AudioObject => l_AudioObject == null);

        for (int i = 0; i < m_AudioObjects.Count; i++)
        {
            m_AudioObjects[i].Resume();
        }
    }

    /// <summary>
    /// A persistent sound outlives scene loads; the others go with the scene.
    /// </summary>
    private AudioObject CreateAudioObject(AudioClip _clip, Vector3 _position, float _spatialBlend, AudioObjectType _type, int _iterations, bool _isPersistent)
    {
        // The name only labels the object in the hierarchy, for example "[Audio] SOUND_EFFECT -
        // none" for a null clip.
        GameObject l_GameObject = new GameObject("[Audio] " + _type + " - " + (_clip != null ? _clip.name : "none"));
        l_GameObject.transform.position = _position;

        if (_isPersistent)
        {
            Object.DontDestroyOnLoad(l_GameObject);
        }

        AudioObject l_AudioObject = l_GameObject.AddComponent<AudioObject>();
        // AudioSource is already set here because AddComponent runs AudioObject.Awake, which adds
        // the source, before it returns.
        l_AudioObject.AudioSource.spatialBlend = _spatialBlend;
        // For iterations, 2 gives three plays in all and -1 loops.
        l_AudioObject.Play(_clip, _iterations);

        m_AudioObjects.RemoveAll(l_Item => l_Item == null);
        m_AudioObjects.Add(l_AudioObject);

        return l_AudioObject;
    }
}

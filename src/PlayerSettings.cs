/*
 * Each property reads and writes its value through PlayerPrefsManager on every access, with no
 * field in between, and the setters also push the new value to the engine. Create is the entry
 * point: it writes the defaults on the first run and then calls Apply, because values loaded from
 * PlayerPrefs reach the engine only through Apply or a setter.
 */
using UnityEngine;

/// <summary>
/// The player's options. Each value lives in PlayerPrefs under its PlayerPrefsConstants key, so a
/// change is kept as soon as it is set, and it is applied to the engine at once. The first run
/// (no PREF_RESET key yet) writes the defaults.
/// </summary>
public class PlayerSettings
{
    public static PlayerSettings Create()
    {
        PlayerSettings l_PlayerSettings = new PlayerSettings();

        // PREF_RESET is the last key WriteDefaults saves, so its absence marks a run on which the
        // defaults were never written.
        if (!PlayerPrefs.HasKey(PlayerPrefsConstants.PREF_RESET))
        {
            l_PlayerSettings.WriteDefaults();
        }

        // Apply runs on every start, not only the first, because nothing else hands stored values
        // to the engine until a setter is used.
        l_PlayerSettings.Apply();

        return l_PlayerSettings;
    }

    public float Volume
    {
        get { return PlayerPrefsManager.GetFloat(PlayerPrefsConstants.VOLUME); }
        set
        {
            PlayerPrefsManager.Save(PlayerPrefsConstants.VOLUME, value);
            AudioListener.volume = value;
        }
    }

    public float Sensitivity
    {
        get { return PlayerPrefsManager.GetFloat(PlayerPrefsConstants.SENSITIVITY); }
        set { PlayerPrefsManager.Save(PlayerPrefsConstants.SENSITIVITY, value); }
    }

    public bool Subtitles
    {
        get { return PlayerPrefsManager.GetBool(PlayerPrefsConstants.SUBTITLES); }
        // Booleans are kept as 1 or 0 and read back through GetBool.
        set { PlayerPrefsManager.Save(PlayerPrefsConstants.SUBTITLES, value ? 1 : 0); }
    }

    /// <summary>
    /// 1 is high, 0 is low.
    /// </summary>
    public int currentQuality
    {
        get { return PlayerPrefsManager.GetInt(PlayerPrefsConstants.QUALITY); }
        set
        {
            PlayerPrefsManager.Save(PlayerPrefsConstants.QUALITY, value);
            // The second argument, true, tells Unity to apply the expensive changes, such as
            // anti-aliasing, as well.
            QualitySettings.SetQualityLevel(value, true);
        }
    }

    public bool Fullscreen
    {
        get { return PlayerPrefsManager.GetBool(PlayerPrefsConstants.FULLSCREEN); }
        set
        {
            PlayerPrefsManager.Save(PlayerPrefsConstants.FULLSCREEN, value ? 1 : 0);
            Screen.fullScreen = value;
        }
    }

    public Resolution[] Resolutions { get { return Screen.resolutions; } }

    /// <summary>
    /// An index into Resolutions.
    /// </summary>
    public int CurrentResolution
    {
        get { return PlayerPrefsManager.GetInt(PlayerPrefsConstants.RESOLUTION_CURRENT); }
        set
        {
            PlayerPrefsManager.Save(PlayerPrefsConstants.RESOLUTION_CURRENT, value);
            // Only the index is saved here. ResolutionWidth and ResolutionHeight keep their old
            // values, and those are what Apply uses at the next start. An index outside
            // Resolutions throws before the resolution is set.
            Screen.SetResolution(Resolutions[value].width, Resolutions[value].height, Fullscreen);
        }
    }

    public int ResolutionWidth
    {
        get { return PlayerPrefsManager.GetInt(PlayerPrefsConstants.RESOLUTION_WIDTH); }
        set { PlayerPrefsManager.Save(PlayerPrefsConstants.RESOLUTION_WIDTH, value); }
    }

    public int ResolutionHeight
    {
        get { return PlayerPrefsManager.GetInt(PlayerPrefsConstants.RESOLUTION_HEIGHT); }
        set { PlayerPrefsManager.Save(PlayerPrefsConstants.RESOLUTION_HEIGHT, value); }
    }

    /// <summary>
    /// Full volume, sensitivity 1, subtitles on, high quality, fullscreen at the largest resolution.
    /// </summary>
    private void WriteDefaults()
    {
        // Unity lists the supported resolutions from smallest to largest. With three entries, for
        // example, this picks index 2. An empty list gives -1, and the lookups below would then
        // throw.
        int l_Resolution = Resolutions.Length - 1;

        PlayerPrefsManager.Save(PlayerPrefsConstants.VOLUME, 1.0f);
        PlayerPrefsManager.Save(PlayerPrefsConstants.SENSITIVITY, 1.0f);
        PlayerPrefsManager.Save(PlayerPrefsConstants.SUBTITLES, 1);
        PlayerPrefsManager.Save(PlayerPrefsConstants.QUALITY, 1);
        PlayerPrefsManager.Save(PlayerPrefsConstants.FULLSCREEN, 1);
        PlayerPrefsManager.Save(PlayerPrefsConstants.RESOLUTION_CURRENT, l_Resolution);
        PlayerPrefsManager.Save(PlayerPrefsConstants.RESOLUTION_WIDTH, Resolutions[l_Resolution].width);
        PlayerPrefsManager.Save(PlayerPrefsConstants.RESOLUTION_HEIGHT, Resolutions[l_Resolution].height);
        PlayerPrefsManager.Save(PlayerPrefsConstants.PREF_RESET, 1);
    }

    private void Apply()
    {
        AudioListener.volume = Volume;
        QualitySettings.SetQualityLevel(currentQuality, true);
        // The stored fullscreen flag is passed along with the size, so the mode and the resolution
        // are applied in a single call.
        Screen.SetResolution(ResolutionWidth, ResolutionHeight, Fullscreen);
    }
}

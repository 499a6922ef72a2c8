/// <summary>
/// Sorts audio objects into sound effect, dialogue and music kinds.
/// </summary>
public enum AudioObjectType
{
    SOUND_EFFECT,
    DIALOGUE,
    MUSIC,
}

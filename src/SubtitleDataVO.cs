/// <summary>
/// A data object to store the details of subtitles.
/// </summary>
public class SubtitleDataVO : KDisposable
{
    public string Subtitles;
    public float Duration;
    public bool IsTrimmed;

    public SubtitleDataVO() { }

    /// <summary>
    /// Create only copies its arguments. Nothing here checks the text or the duration.
    /// </summary>
    public static SubtitleDataVO Create(string subtitles, float duration, bool isTrimmed = false)
    {
        return new SubtitleDataVO
        {
            Subtitles = subtitles,
            Duration = duration,
            IsTrimmed = isTrimmed
        };
    }
}

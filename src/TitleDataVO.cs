/// <summary>
/// Pairs an episode string with a title string, both set by the constructor.
/// </summary>
public class TitleDataVO {
    public string Episode;
    public string Title;
    
    public TitleDataVO(string episode, string title) {
        this.Episode = episode;
        this.Title = title;
    }
}

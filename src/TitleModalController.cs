/// <summary>
/// The title card shown over the opening room. It goes away by itself after 4 s; the room starts
/// its cutscene when it has played out.
/// </summary>
public class TitleModalController : BaseUIController
{
    public override void PlayInComplete()
    {
        base.PlayInComplete();

        PlayOutAfter(4f);
    }
}

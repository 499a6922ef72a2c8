/// <summary>
/// Holds one area label string and inherits from KDisposable.
/// </summary>
public class AreaDataVO : KDisposable
{
	public string AreaLabel;
}

// Stand-in for TextMeshPro's TextMeshProUGUI: a UI label.
namespace TMPro
{
	public class TextMeshProUGUI : TMP_Text { }
}

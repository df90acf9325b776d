// Stand-in for UnityEngine.UI.Text: nothing is drawn; the text is kept.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}

// Stand-in for UnityEngine.UI.Image: nothing is drawn; the sprite is kept.
namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}
}

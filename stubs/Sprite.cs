// Stand-in for UnityEngine.Sprite: a blank picture known by its name.
namespace UnityEngine
{
	public class Sprite : Object
	{
	}
}

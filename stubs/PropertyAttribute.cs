// Stand-in for UnityEngine.PropertyAttribute: the base of inspector attributes.
namespace UnityEngine
{
	public abstract class PropertyAttribute : System.Attribute
	{
	}
}

// Stand-in for UnityEngine.HideInInspector: an inspector attribute, without effect here.
namespace UnityEngine
{
	public class HideInInspector : System.Attribute
	{
	}
}

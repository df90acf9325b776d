// Stand-in for UnityEngine.SerializeField: an inspector attribute, without effect here.
namespace UnityEngine
{
	public class SerializeField : System.Attribute
	{
	}
}

// Stand-in for UnityEngine.RequireComponent: names the component a script needs beside it; here the
// scene adds that component first.
namespace UnityEngine
{
	public class RequireComponent : System.Attribute
	{
		public RequireComponent(System.Type requiredComponent)
		{
		}
	}
}

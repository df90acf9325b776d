// Stand-in for UnityEngine.HeaderAttribute: an inspector heading, without effect here.
namespace UnityEngine
{
	public class HeaderAttribute : PropertyAttribute
	{
		public readonly string header;

		public HeaderAttribute(string header)
		{
			this.header = header;
		}
	}
}

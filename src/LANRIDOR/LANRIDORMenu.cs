/*
 * Empty component with no fields or behavior of its own.
 */
using UnityEngine;

namespace LANRIDOR
{
	public class LANRIDORMenu : MonoBehaviour
	{
		
	}
}

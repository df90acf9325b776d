using UnityEngine;

namespace LANRIDOR
{
	public class MenuManager : MonoBehaviour
	{
		public int scores;
		public int crystals;
		public int xp;
	}
}

using UnityEngine;

namespace LANRIDOR
{
	public class GameManager : MonoBehaviour
	{
		public int scores;
		public int crystals;
		public int xp;
	}
}

/*
 * Each frame writes one counter into the attached Text. The value comes from the scene's
 * GameManager when one exists, and from the MenuManager otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LANRIDOR
{
	public class CounterUpdater : MonoBehaviour
	{
		private MenuManager mm;
		private GameManager gm;
		private bool isGame;
		private Text text;

		public CounterType counterType;

		private void Start()
		{
            
			mm = FindObjectOfType<MenuManager>();
			gm = FindObjectOfType<GameManager>();
			if(gm != null)
			{
				// Decided once in Start, so a GameManager created later is never used.
				isGame = true;
			}

			text = GetComponent<Text>();
		}

		private void Update()
		{
			if(counterType == CounterType.Coins)
			{
				// The Coins counter shows the manager's scores field.
				text.text = isGame ? gm.scores.ToString() : mm.scores.ToString();
			}
			else if(counterType == CounterType.Crystals)
			{
				text.text = isGame ? gm.crystals.ToString() : mm.crystals.ToString();
			}
			else if(counterType == CounterType.Xp)
			{
				text.text = isGame ? gm.xp.ToString() : mm.xp.ToString();
			}
		}
	}
}

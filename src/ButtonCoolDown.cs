using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// After StartCoolDown the Button beside it stays not interactable for cooldown × CD_multiplier
/// seconds.
/// </summary>
public class ButtonCoolDown : MonoBehaviour
{
	public float cooldown = 1f;
	public float CD_multiplier = 1f;
	public float timeLeft = 0f;

	public void StartCoolDown ()
	{
		timeLeft = cooldown * CD_multiplier;
		GetComponent<Button> ().interactable = false;
	}

	private void Update ()
	{
		timeLeft -= Time.deltaTime;
		GetComponent<Button> ().interactable = timeLeft <= 0f;
	}
}

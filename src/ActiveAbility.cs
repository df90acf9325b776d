using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// An ability fired from a button: for the player a click on the Button beside buttonCoolDown runs
/// Act while the ability is active and the cooldown has run out, then starts the cooldown.
/// </summary>
public class ActiveAbility: Ability
{
	[Header("Active ability")]
	public ButtonCoolDown buttonCoolDown;

	[ColorBackground(ColorBackground.ColorType.DebugOnly)]
	public List<Object> activators = new List<Object> ();

	public override void AbilityStart ()
	{
		base.AbilityStart ();
		if ( playerAbility && buttonCoolDown != null ) {
			buttonCoolDown.GetComponent<Button> ().onClick.AddListener ( OnButtonClick );
		}
	}

	private void OnButtonClick ()
	{
		if ( active && buttonCoolDown.timeLeft <= 0f ) {
			Act ();
			buttonCoolDown.StartCoolDown ();
		}
	}

	public void AddActivator ( Object activator )
	{
		// Duplicates are ignored, as with deactivators.
		if ( !activators.Contains ( activator ) ) {
			activators.Add ( activator );
		}
	}

	public bool RemoveActivator ( Object activator )
	{
		return activators.Remove ( activator );
	}

	protected virtual void Update ()
	{
	}
}

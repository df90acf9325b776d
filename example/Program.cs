// The start: loads the menu, then the game, plays the player's input through the engine stand-in
// and prints the results.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityStandardAssets.CrossPlatformInput;
using LANRIDOR;
using Object = UnityEngine.Object;

public static class Program
{
	public static void Main ()
	{
		Screen.height = 1000;
		Scenes.Menu ();
		Scenes.Frames (1);
		Print ("menu, abilities active", string.Join (" ", Player.Instance.abilities.Select (a => a.active)));
		Print ("menu counters", Counters ());
		Print ("daily reward shows", Object.FindObjectOfType<DailyReward> ().todayImage.sprite.name);
		Object.FindObjectOfType<FlurryKostyl> ().GetComponent<Button> ().onClick.Invoke ();
		Print ("analytics events", string.Join (", ", LANRIDORFlurry.Instance.events));

		Scenes.Game ();
		Player player = Player.Instance;
		CrossPlatformInputManager.SetAxis ("Horizontal", 1f);
		CrossPlatformInputManager.SetAxis ("Vertical", 0.5f);
		Scenes.Frames (10);
		Print ("joystick (1, 0.5) for 1 s, player at", player.transform.position);
		Endurance endurance = player.GetAbility<Endurance> ();
		Scenes.Click (player.GetAbility<JumpAbility> ());
		Print ("jump, velocity", player.GetComponent<Rigidbody> ().velocity + ", endurance " + endurance.Value);
		HowlAbility howl = player.GetAbility<HowlAbility> ();
		Scenes.Click (howl);
		Scenes.Frames (10);
		Print ("howl, cooldown multiplier", howl.buttonCoolDown.CD_multiplier + ", endurance " + endurance.Value + ", 1 s later still at " + player.transform.position);
		Print ("animator triggers", string.Join (", ", player.animator.triggers));
		CrossPlatformInputManager.SetAxis ("Horizontal", 0f);
		CrossPlatformInputManager.SetAxis ("Vertical", 0f);

		GrabAbility grab = player.GetAbility<GrabAbility> ();
		AttackAbility attack = player.GetAbility<AttackAbility> ();
		GameObject food = Object.FindObjectOfType<Food> ().gameObject;
		Scenes.Trigger ("OnTriggerEnter", food);
		Scenes.Click (grab);
		Print ("grab, button", grab.buttonImage.sprite.name + "; attack active " + attack.active + ", its object active " + attack.gameObject.activeSelf);
		Scenes.Frames (6);
		Scenes.Click (grab);
		Scenes.Frames (6);
		Print ("drop, food at", food.transform.position + ", attack active " + attack.active);
		Scenes.Trigger ("OnTriggerEnter", Object.FindObjectOfType<ChildAbility> ().animal.gameObject);
		Scenes.Click (grab);
		Scenes.Frames (6);
		Print ("carrying by a child, button", grab.buttonImage.sprite.name);
		Scenes.Click (grab);
		Print ("feed, times fed", player.GetAbility<MakeChildAbility> ().fedCount);

		Print ("stats at level 1", Scenes.Level<FatigueAbility> (1).currentFatigue + ", " + Scenes.Level<FlightDistanceAbility> (1).currentDistance
			+ ", " + Scenes.Level<FlightSpeedAbility> (1).currentSpeed + ", " + Scenes.Level<FlightVectorAbility> (1).currentVector);

		ControlsPanel panel = ControlsPanel.Instance;
		panel.PointerDown (new PointerEventData { position = new Vector2 (500, 500) });
		panel.Drag (new PointerEventData { position = new Vector2 (500, 400) });
		Scenes.Frames (1);
		Print ("100 px drag down on 1000 px", panel.currentVector);
		panel.PointerExit (null);
		Print ("game counters", Counters ());
	}

	private static void Print (string what, object result)
	{
		System.Console.WriteLine (what + ": " + result);
	}

	private static string Counters ()
	{
		return string.Join (", ", Scenes.counters.Select (text => text.text));
	}
}

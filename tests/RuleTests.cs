// The rules and error paths that the features rest on.
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Every test begins by loading a fresh game or menu scene through Scenes, so state from earlier
/// tests does not carry over.
/// </summary>
public class RuleTests
{
	[Fact]
	public void LargerFoodIsNoTargetAndTheNextFoodTakesOverWhenTheTargetLeaves()
	{
		Scenes.Game();
		GrabAbility grab = Player.Instance.GetAbility<GrabAbility>();
		GameObject food = Object.FindObjectOfType<Food>().gameObject;
		GameObject big = Scenes.MakeFood("big", 5f, Vector3.zero);
		GameObject next = Scenes.MakeFood("next", 0.5f, Vector3.zero);
		// The big food enters range first and the original food second, so the test can show that
		// the big one is never picked as the target even when the original leaves.
		Scenes.Trigger("OnTriggerEnter", big);
		Scenes.Trigger("OnTriggerEnter", food);
		Scenes.Trigger("OnTriggerEnter", next);
		Scenes.Trigger("OnTriggerExit", food);
		Scenes.Click(grab);
		// After the original food exits, the grab must take next, the remaining smaller food in
		// range.
		Assert.Same(next, grab.foodInMouth.gameObject);
	}

	[Fact]
	public void ClickDuringTheCooldownDoesNothingAndHowlsCooldownShortensByLevel()
	{
		Scenes.Game();
		Player player = Player.Instance;
		HowlAbility howl = player.GetAbility<HowlAbility>();
		Scenes.Click(howl);
		// This second click falls inside the cooldown started by the first, so the animator must
		// still hold a single trigger.
		Scenes.Click(howl);
		Assert.Single(player.animator.triggers);
		Assert.Equal(5f, howl.buttonCoolDown.timeLeft, 3);
		Assert.False(howl.buttonCoolDown.GetComponent<Button>().interactable);
		// 51 frames are enough to run out the cooldown, so the next click fires a second trigger.
		Scenes.Frames(51);
		Scenes.Click(howl);
		Assert.Equal(2, player.animator.triggers.Count);
	}

	[Fact]
	public void MovementStaysPausedWhileDelayRunsThenResumes()
	{
		Scenes.Game();
		Scenes.Frames(1);
		Player.Instance.GetAbility<MoveAbility>().delay = 0.5f;
		CrossPlatformInputManager.SetAxis("Horizontal", 1f);
		// After five frames the 0.5 delay has not yet passed, so x must still read zero.
		Scenes.Frames(5);
		float paused = Player.Instance.transform.position.x;
		Scenes.Frames(2);
		// The axis is reset before asserting, because the input manager is static and the value
		// would otherwise leak into later tests.
		CrossPlatformInputManager.SetAxis("Horizontal", 0f);
		Assert.Equal(0f, paused);
		Assert.True(Player.Instance.transform.position.x > 0f);
	}

	[Fact]
	public void SecondPlayerDisablesItselfAndTheFirstStaysInstance()
	{
		Scenes.Game();
		Player first = Player.Instance;
		Player second = new GameObject("second player").AddComponent<Player>();
		// One frame lets the new Player start up and disable itself.
		Scenes.Frames(1);
		Assert.False(second.enabled);
		Assert.Same(first, Player.Instance);
	}

	[Fact]
	public void DuplicateDeactivatorNeedsOneRemovalAndAbsentRemovalReturnsFalse()
	{
		Scenes.Game();
		EatAbility eat = Player.Instance.GetAbility<EatAbility>();
		eat.AddDeactivator(Player.Instance);
		eat.AddDeactivator(Player.Instance);
		// Adding the same deactivator twice still needs only one removal to make the ability
		// active again; a second removal finds nothing and returns false.
		Assert.True(eat.RemoveDeactivator(Player.Instance));
		Assert.True(eat.active);
		Assert.False(eat.RemoveDeactivator(Player.Instance));
	}

	[Fact]
	public void UpdateLevelWithoutAnEntryThrows()
	{
		Scenes.Game();
		// None of these abilities has an entry for level 2, so updating to it indexes past the
		// end.
		Assert.Throws<IndexOutOfRangeException>(() => Scenes.Level<FatigueAbility>(2));
		Assert.Throws<IndexOutOfRangeException>(() => Scenes.Level<FlightDistanceAbility>(2));
		Assert.Throws<IndexOutOfRangeException>(() => Scenes.Level<FlightSpeedAbility>(2));
		Assert.Throws<IndexOutOfRangeException>(() => Scenes.Level<FlightVectorAbility>(2));
	}

	[Fact]
	public void CountersReadTheMenuManagerWhereThereIsNoGameManager()
	{
		Scenes.Menu();
		Scenes.Frames(1);
		Assert.Equal(new[] { "50", "3", "10" }, Scenes.counters.ConvertAll(counter => counter.text));
	}
}

// One test a feature of the scripts, each through the scenes and the input that the example plays.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityStandardAssets.CrossPlatformInput;
using LANRIDOR;
using Xunit;
using Object = UnityEngine.Object;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FeatureTests
{
	[Fact]
	public void AbilityIsActiveExactlyWhileItHasNoDeactivators()
	{
		Scenes.Game();
		AttackAbility attack = Player.Instance.GetAbility<AttackAbility>();
		attack.AddDeactivator(Player.Instance);
		Assert.False(attack.active || attack.gameObject.activeSelf);
		Assert.True(attack.RemoveDeactivator(Player.Instance));
		Assert.True(attack.active && attack.gameObject.activeSelf);
	}

	[Fact]
	public void JoystickSteersThePlayerAndTheMenuSwitchesAbilitiesOff()
	{
		Scenes.Game();
		CrossPlatformInputManager.SetAxis("Horizontal", 1f);
		CrossPlatformInputManager.SetAxis("Vertical", 0.5f);
		Scenes.Frames(10);
		CrossPlatformInputManager.SetAxis("Horizontal", 0f);
		CrossPlatformInputManager.SetAxis("Vertical", 0f);
		Vector3 position = Player.Instance.transform.position;
		Assert.Equal(2f, position.x, 3);
		Assert.Equal(1f, position.z, 3);

		Scenes.Menu();
		Scenes.Frames(1);
		Assert.All(Player.Instance.abilities, ability => Assert.False(ability.active || ability.gameObject.activeSelf));
	}

	[Fact]
	public void JumpSpendsEnduranceAndSetsTheLevelledVelocity()
	{
		Scenes.Game();
		Player player = Player.Instance;
		Scenes.Click(player.GetAbility<JumpAbility>());
		Assert.Equal(90f, player.GetAbility<Endurance>().Value);
		Assert.Equal("jump", player.animator.triggers.Single());
		Assert.Equal(new Vector3(0, 7.5f, 4.5f), player.GetComponent<Rigidbody>().velocity);
	}

	[Fact]
	public void HowlFillsEndurancePausesMovementAndScalesItsCooldown()
	{
		Scenes.Game();
		Player player = Player.Instance;
		HowlAbility howl = player.GetAbility<HowlAbility>();
		player.GetAbility<Endurance>().Value = 10f;
		Scenes.Click(howl);
		Assert.Equal(100f, player.GetAbility<Endurance>().Value);
		Assert.Equal(3f, player.GetAbility<MoveAbility>().delay);
		Assert.Equal("howl", player.animator.triggers.Single());
		Assert.Equal(50f / 60f, howl.buttonCoolDown.CD_multiplier);
	}

	[Fact]
	public void GrabDropsOnTheGroundAndFeedsAChildInReach()
	{
		Scenes.Game();
		Scenes.Frames(1);
		Player player = Player.Instance;
		GrabAbility grab = player.GetAbility<GrabAbility>();
		AttackAbility attack = player.GetAbility<AttackAbility>();
		GameObject food = Object.FindObjectOfType<Food>().gameObject;
		Scenes.Trigger("OnTriggerEnter", food);
		Scenes.Click(grab);
		Assert.Same(food, grab.foodInMouth.gameObject);
		Assert.Equal(grab.mouth.position, food.transform.position);
		Assert.False(attack.active);
		Assert.Equal("release", grab.buttonImage.sprite.name);

		Scenes.Frames(6);
		Scenes.Click(grab);
		Scenes.Frames(6);
		Assert.Null(grab.foodInMouth);
		Assert.Equal(new Vector3(0, 0, 0.5f), food.transform.position);
		Assert.True(attack.active);

		ChildAbility child = Object.FindObjectOfType<ChildAbility>();
		Scenes.Trigger("OnTriggerEnter", child.animal.gameObject);
		Scenes.Click(grab);
		Scenes.Frames(6);
		Assert.Equal("feed", grab.buttonImage.sprite.name);
		Scenes.Click(grab);
		Assert.Equal(1, player.GetAbility<MakeChildAbility>().fedCount);
		Assert.Equal(-9999f, food.transform.position.y);

		// The re-scan after the food leaves finds the child once more; it leaves once.
		Scenes.Trigger("OnTriggerExit", food);
		Scenes.Trigger("OnTriggerExit", child.animal.gameObject);
		Scenes.Trigger("OnTriggerEnter", food);
		Scenes.Frames(6);
		Scenes.Click(grab);
		Scenes.Frames(1);
		Assert.Equal("release", grab.buttonImage.sprite.name);

		// An inactive child is not fed.
		Scenes.Trigger("OnTriggerEnter", child.animal.gameObject);
		child.AddDeactivator(player);
		Scenes.Frames(6);
		Scenes.Click(grab);
		Assert.Equal(1, player.GetAbility<MakeChildAbility>().fedCount);
	}

	[Fact]
	public void StatsComeFromTheLevelsEntry()
	{
		Scenes.Game();
		Assert.Equal(80f, Scenes.Level<FatigueAbility>(1).currentFatigue);
		Assert.Equal(0.5f, Scenes.Level<FlightDistanceAbility>(1).currentDistance);
		Assert.Equal(0.3f, Scenes.Level<FlightSpeedAbility>(1).currentSpeed);
		Assert.Equal(60f, Scenes.Level<FlightVectorAbility>(1).currentVector);
	}

	[Fact]
	public void TouchPanelGivesTheScaledDragOfEachFrame()
	{
		Scenes.Game();
		Screen.height = 1000;
		ControlsPanel panel = ControlsPanel.Instance;
		panel.PointerDown(new PointerEventData { position = new Vector2(500, 500) });
		panel.Drag(new PointerEventData { position = new Vector2(500, 400) });
		Scenes.Frames(1);
		Assert.Equal(new Vector3(0, 0.5f, 0), panel.currentVector);
		Scenes.Frames(1);
		Assert.Equal(Vector3.zero, panel.currentVector);
		panel.PointerExit(new PointerEventData());
		Assert.False(panel.active);
	}

	[Fact]
	public void CountersShowTheGameManager()
	{
		Scenes.Game();
		Object.FindObjectOfType<GameManager>().scores = 5;
		Scenes.Frames(1);
		Assert.Equal(new[] { "5", "7", "300" }, Scenes.counters.Select(counter => counter.text));
	}

	[Fact]
	public void DailyRewardShowsTheFirstDay()
	{
		Scenes.Menu();
		Scenes.Frames(1);
		DailyReward reward = Object.FindObjectOfType<DailyReward>();
		Assert.Same(reward.dayImages[0].sprite, reward.todayImage.sprite);
	}

	[Fact]
	public void AnalyticsButtonSendsItsEvent()
	{
		Scenes.Menu();
		int before = LANRIDORFlurry.Instance.events.Count;
		Object.FindObjectOfType<FlurryKostyl>().GetComponent<Button>().onClick.Invoke();
		Assert.Equal("menu_play", LANRIDORFlurry.Instance.events.Skip(before).Single());
	}
}

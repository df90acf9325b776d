// Plays the engine's part: builds the menu (build index 0) and game (build index 1) scenes in code,
// as their scene files would hold them, and delivers the player's input. Each object's values are
// set while it is inactive, then Activate wakes it, as the engine does on loading a scene.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LANRIDOR;

public static class Scenes
{
	private static List<GameObject> built = new List<GameObject> ();
	public static List<Text> counters = new List<Text> ();

	public static void Menu ()
	{
		SceneManager.LoadScene (0);
		BuildPlayer ();
		GameObject menu = Make ("menu");
		menu.AddComponent<LANRIDORMenu> ();
		menu.AddComponent<GameCenterInit> ();
		MenuManager menuManager = menu.AddComponent<MenuManager> ();
		menuManager.scores = 50; menuManager.crystals = 3; menuManager.xp = 10;
		BuildCounters ();
		DailyReward reward = Make ("daily reward").AddComponent<DailyReward> ();
		reward.dayImages = new Image[] { MakeImage ("day 1"), MakeImage ("day 2") };
		reward.todayImage = MakeImage ("today");
		GameObject analytics = Make ("play button");
		analytics.AddComponent<Button> ();
		analytics.AddComponent<FlurryKostyl> ().callEvent = "menu_play";
		Activate ();
	}

	public static void Game ()
	{
		SceneManager.LoadScene (1);
		GameObject ground = Make ("ground");
		ground.AddComponent<Collider> ().size = new Vector3 (100, 1, 100);
		ground.transform.position = new Vector3 (0, -0.5f, 0);
		BuildPlayer ();
		GameManager gameManager = Make ("game manager").AddComponent<GameManager> ();
		gameManager.scores = 120; gameManager.crystals = 7; gameManager.xp = 300;
		BuildCounters ();
		MakeFood ("food", 0.5f, new Vector3 (0, 0.2f, 1));
		GameObject ally = Make ("ally");
		ally.tag = "ally";
		ally.AddComponent<Collider> ();
		ally.AddComponent<Animal> ();
		Make ("child", ally.transform).AddComponent<ChildAbility> ();
		Make ("touch panel").AddComponent<ControlsPanel> ();
		Activate ();
	}

	public static GameObject MakeFood (string name, float size, Vector3 position)
	{
		GameObject food = Make (name);
		food.tag = "food";
		food.transform.position = position;
		food.AddComponent<Collider> ().size = new Vector3 (0.4f, 0.4f, 0.4f);
		food.AddComponent<Food> ().size = size;
		Activate ();
		return food;
	}

	public static void Frames (int count)
	{
		for (int i = 0; i < count; i++) Time.Frame (0.1f);
	}

	public static void Click (ActiveAbility ability)
	{
		ability.buttonCoolDown.GetComponent<Button> ().onClick.Invoke ();
	}

	/// <summary>
	/// The engine's trigger message (OnTriggerEnter or OnTriggerExit) for an item reaching the
	/// player's mouth.
	/// </summary>
	public static void Trigger (string message, GameObject item)
	{
		Player.Instance.GetAbility<GrabAbility> ().triggerCollider.gameObject.SendMessage (message, item.GetComponent<Collider> ());
	}

	/// <summary>
	/// Levels the player's ability up, as the game's level system would.
	/// </summary>
	public static T Level<T> (int level) where T: Ability
	{
		T ability = Player.Instance.GetAbility<T> ();
		ability.level = level;
		ability.UpdateLevel ();
		return ability;
	}

	private static void BuildPlayer ()
	{
		GameObject go = Make ("player");
		Player player = go.AddComponent<Player> ();
		player.animator = go.AddComponent<Animator> ();
		go.AddComponent<Rigidbody> ();
		Transform t = go.transform;
		Make ("move", t).AddComponent<MoveAbility> ().speed = 2f;
		Make ("endurance", t).AddComponent<Endurance> ();
		JumpAbility jump = Make ("jump", t).AddComponent<JumpAbility> ();
		jump.buttonCoolDown = MakeButton ("jump button", 1f);
		jump.perLevelMultiplier = new float[] { 1f, 1.5f };
		jump.level = 1;
		HowlAbility howl = Make ("howl", t).AddComponent<HowlAbility> ();
		howl.buttonCoolDown = MakeButton ("howl button", 6f);
		howl.level = 2;
		GrabAbility grab = Make ("grab", t).AddComponent<GrabAbility> ();
		grab.buttonCoolDown = MakeButton ("grab button", 0.5f);
		grab.buttonImage = grab.buttonCoolDown.GetComponent<Image> ();
		grab.triggerCollider = Make ("mouth trigger", t).AddComponent<PlayerTriggerCollider> ();
		grab.mouth = Make ("mouth", t).transform;
		grab.mouth.localPosition = new Vector3 (0, 0.5f, 0.5f);
		grab.grabSprite = new Sprite { name = "grab" };
		grab.releaseSprite = new Sprite { name = "release" };
		grab.feedSprite = new Sprite { name = "feed" };
		Make ("attack", t).AddComponent<AttackAbility> ();
		Make ("eat", t).AddComponent<EatAbility> ();
		Make ("make child", t).AddComponent<MakeChildAbility> ();
		GameObject stats = Make ("stats", t);
		stats.AddComponent<FatigueAbility> ().perLevelStats = new float[] { 100f, 80f };
		stats.AddComponent<FlightDistanceAbility> ().perLevelStats = new float[] { 0.25f, 0.5f };
		stats.AddComponent<FlightSpeedAbility> ().perLevelStats = new float[] { 0.2f, 0.3f };
		stats.AddComponent<FlightVectorAbility> ().perLevelStats = new float[] { 45f, 60f };
	}

	private static void BuildCounters ()
	{
		counters.Clear ();
		foreach (CounterType type in new[] { CounterType.Coins, CounterType.Crystals, CounterType.Xp }) {
			GameObject counter = Make (type + " counter");
			counters.Add (counter.AddComponent<Text> ());
			counter.AddComponent<CounterUpdater> ().counterType = type;
		}
	}

	private static ButtonCoolDown MakeButton (string name, float cooldown)
	{
		GameObject button = Make (name);
		button.AddComponent<Button> ();
		button.AddComponent<Image> ();
		ButtonCoolDown coolDown = button.AddComponent<ButtonCoolDown> ();
		coolDown.cooldown = cooldown;
		return coolDown;
	}

	private static Image MakeImage (string name)
	{
		Image image = Make (name).AddComponent<Image> ();
		image.sprite = new Sprite { name = name };
		return image;
	}

	private static GameObject Make (string name, Transform parent = null)
	{
		GameObject go = new GameObject (name);
		go.SetActive (false);
		go.transform.parent = parent;
		built.Add (go);
		return go;
	}

	private static void Activate ()
	{
		foreach (GameObject go in built) go.SetActive (true);
		built.Clear ();
	}
}

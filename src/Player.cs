/*
 * Single player in the scene. Each frame it feeds the cross-platform joystick axes into its move
 * ability. Awake disables any second copy. In the scene at build index 0, the player registers
 * itself as a deactivator on every one of its abilities.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;


public class Player : Animal
{
    private static Player instance;
    private MoveAbility moveAbility;

    [SerializeField]
    private Vector3 joystick;

    public static Player Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType<Player>();
            }
            return instance;
        }
    }

    private void Awake()
    {
        // A copy that finds another instance already registered disables itself and skips base
        // initialization.
        if (instance != null && instance != this)
        {
            Debug.Log("There is more than one player in scene! This 'Player' will be disabled.");
            enabled = false;
            return;
        }
        instance = this;

        base.Awake();
    }

    private void Start()
    {
        if(SceneManager.GetActiveScene().buildIndex == 0)
		{
			foreach(Ability ability in abilities)
			{
				ability.AddDeactivator(this);
			}
		}

        // Must find a MoveAbility, because Update writes to it every frame.
        moveAbility = GetAbility<MoveAbility>();
    }

    protected override void Update()
    {
        base.Update();

        joystick = new Vector3(CrossPlatformInputManager.GetAxis("Horizontal"), CrossPlatformInputManager.GetAxis("Vertical"));
        // The horizontal axis drives x and the vertical axis drives z, while y keeps whatever the
        // ability already holds.
        moveAbility.moveDirection = new Vector3(joystick.x, moveAbility.moveDirection.y, joystick.y);
    }
}

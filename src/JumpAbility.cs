/*
 * Act spends 10 endurance, plays the jump animation and sets the rigidbody velocity up and
 * forward, scaled by a per-level multiplier.
 */
using UnityEngine;

public class JumpAbility: ActiveAbility
{
	private Rigidbody rb;

	private MoveAbility moveAbility;
	private Endurance endurance;

	public float jumpHeight = 5f;
	public float jumpLength = 3f;

	public float[] perLevelMultiplier;

	public float jumpMultiplier = 1f;


	public override void AbilityStart () 
	{
		base.AbilityStart ();

		endurance = GetAbility<Endurance> ();
		moveAbility = GetAbility<MoveAbility> ();

		rb = animal.GetComponent<Rigidbody> ();

		AddActivator (this);
		UpdateLevel ();
	}

	public override void Act ()
	{
		base.Act ();

		endurance.Value -= 10f;
		animal.animator.SetTrigger ("jump");
		// The velocity is replaced, not added to. With height 5, length 3 and multiplier 1.2, it
		// is 6 up plus 3.6 forward.
		rb.velocity = ( Vector3.up * jumpHeight + animal.transform.forward * jumpLength) * jumpMultiplier;
	}

	public override void UpdateLevel ()
	{
		base.UpdateLevel ();
		// Only the player's ability reads the table, and level must be a valid index into it;
		// other animals keep the jumpMultiplier field.
		if (playerAbility && perLevelMultiplier != null && perLevelMultiplier.Length > 0)
			jumpMultiplier = perLevelMultiplier [level];
	}
}

/*
 * Act plays the howl animation, adds 3 to the move delay, raises endurance, and scales the
 * cooldown by level.
 */
using UnityEngine;
using UnityEngine.UI;

public class HowlAbility : ActiveAbility
{
	private Endurance endurance;
	private MoveAbility move;


	public override void AbilityStart ()
	{
		base.AbilityStart ();
		endurance = GetAbility<Endurance> ();
		move = GetAbility <MoveAbility> ();
	}

	public override void Act ()
	{
		base.Act ();

		// Level 0 gives 60/60 = 1, and level 2 gives 50/60, about 0.83.
		buttonCoolDown.CD_multiplier = (60f-5f*level)  / 60f;

		move.delay += 3f;
		animal.animator.SetTrigger ("howl");

		endurance.Value +=  9999999 ;
	}
}

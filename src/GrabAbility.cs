/*
 * Lets an animal pick up food that its trigger collider reports, hold it in its mouth, and drop it
 * again. While food is held, AttackAbility is deactivated. Dropping either places the food on the
 * ground below, or, for the player with an active child nearby, sends it away and calls
 * MakeChildAbility.Fed. Ally children in range are tracked in a list, and the player's button
 * sprite shows grab, release or feed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class GrabAbility: ActiveAbility
{
	[Header("Grab")]
	public PlayerTriggerCollider triggerCollider;
	[ColorBackground(ColorBackground.ColorType.ModelDependent)]
	public Transform mouth;
	public Image buttonImage;
	public Sprite grabSprite;
	public Sprite releaseSprite;
	public Sprite feedSprite;

	private EatAbility eatAbility = null;
	private AttackAbility attackAbility = null;
	private MakeChildAbility makeChildAbility = null;
	/// <summary>
	/// Created only when a MakeChildAbility exists, so every use checks either that ability or this
	/// list for null.
	/// </summary>
	private List<ChildAbility> childs = null;

	/// <summary>
	/// food is the current candidate in range, chosen by CheckItem; foodInMouth is the item
	/// actually being held.
	/// </summary>
	private Food food= null;
	public Food foodInMouth = null;

	public override void AbilityStart ()
	{
		base.AbilityStart ();

		eatAbility = GetAbility<EatAbility> ();
		attackAbility = GetAbility<AttackAbility> ();

		triggerCollider.itemCheckers.Add ( this );

		makeChildAbility = GetAbility<MakeChildAbility> ();
		if ( makeChildAbility != null ) {
			childs = new List<ChildAbility> ();
		}
	}

	public override void Act ()
	{
		base.Act ();
		if ( foodInMouth == null ) {
			if ( food != null ) {
				foodInMouth = food;
				// The grab ability itself becomes an attack deactivator while food is held; Update
				// and UncheckItem remove it once the mouth is empty.
				attackAbility.AddDeactivator ( this );

				if (attackAbility.enemyHealthBar != null) {
					attackAbility.enemyHealthBar.gameObject.SetActive (false);
				}


				foodInMouth.transform.parent = mouth;
				// Food scale is multiplied by the mouth scale on pickup and divided by it on
				// release. For example, food (1,1,1) in a mouth of (2,2,2) becomes (2,2,2) and
				// then returns to (1,1,1), as long as the mouth scale has not changed and is
				// nonzero.
				foodInMouth.transform.localScale = Vector3.Scale (foodInMouth.transform.localScale, mouth.localScale);
				foodInMouth.transform.localPosition = Vector3.zero;
				foodInMouth.transform.localRotation = Quaternion.identity;
				foodInMouth.SetTrigger ( true );
			
				if (playerAbility) {
					buttonImage.sprite = releaseSprite;
				}
			}

		}else{
			if (playerAbility) {
				buttonImage.sprite = grabSprite;

				// The makeChildAbility check comes first because childs exists only when it is
				// set.
				if ( makeChildAbility != null && childs.Exists ( child => child != null && child.active ) ) {
					// Feeding moves the food far below the world instead of destroying it; the
					// raycast below then misses and leaves it there.
					foodInMouth.transform.position = Vector3.down * 9999;
					makeChildAbility.Fed ();
				}
			}


			foodInMouth.SetTrigger ( false );

			foodInMouth.transform.parent = null;
			foodInMouth.transform.localScale = Vector3.Scale (foodInMouth.transform.localScale, new Vector3 (1f / mouth.localScale.x, 1f / mouth.localScale.y, 1f / mouth.localScale.z));

			// Removes the food object from the attack deactivators; the grab ability's own entry
			// is removed elsewhere once foodInMouth is null.
			attackAbility.RemoveDeactivator ( foodInMouth);

			RaycastHit hit = new RaycastHit();

			float size = foodInMouth.GetComponent<Collider>().bounds.size.x;

			// A sphere the width of the food is cast straight down to place it on the ground; on a
			// miss the food stays where it is.
			if (Physics.SphereCast(foodInMouth.transform.position,size, Vector3.down, out hit))
				foodInMouth.transform.position = hit.point;



			foodInMouth = null;

			// Rescans the objects still in the trigger. The loop stops at the first item for which
			// CheckItem returns true, which is any item except food larger than the animal.
			foreach (GameObject go in triggerCollider.collidedObjects) {
				if(CheckItem(go)) break;
			}
		}


	}

	protected override void Update()
	{
		base.Update ();
		// Runs every frame while the mouth is empty; this does no harm, since removing a missing
		// deactivator changes no state.
		if ( foodInMouth == null ) {
			attackAbility.RemoveDeactivator ( this );
		} else {
			bool hasActiveChilds = false;
			for ( int i = 0 ; childs != null && i < childs.Count; i++)
			{
				if ( childs[i] == null ) {
					// Destroyed children are dropped, and the index steps back so the next entry
					// is not skipped. For example, with [A, null, B] the null is removed at i=1
					// and i=1 is checked again, now holding B.
					childs.RemoveAt (i); i--;
				}else if ( childs[i].active ) {
					hasActiveChilds = true;
				}
			}
			if ( playerAbility ) {
				if ( makeChildAbility != null && hasActiveChilds) buttonImage.sprite = feedSprite;
				else buttonImage.sprite = releaseSprite;
			}
		}
	}

	public override bool CheckItem ( GameObject item )
	{
		if (item.CompareTag ("food")) {
			// Only the first candidate is evaluated. Food bigger than the animal is rejected with
			// false so that the scanning loops go on to the next object.
			if ( food == null )
			{
				food = Food.Check (item);
				if ( food.size > animal.size ) {
					food = null;
					return false;
				}
			}
			AddActivator ( item );
		}else if ( item.CompareTag ("ally")){
			Animal ally = item.GetComponent<Animal> ();
			if ( ally != null ) {
				ChildAbility child = ally.GetAbility<ChildAbility> ();
				// Adds only children whose GameObject is active, once each.
				if ( child != null && child.gameObject.activeSelf && childs != null && !childs.Contains ( child ) ) {
					childs.Add ( child );
				}
			}
		}

		return base.CheckItem ( item );
	}

	public override void UncheckItem ( GameObject item ) {
		if (item.CompareTag ("ally")) {
			Animal ally = item.GetComponent<Animal> ();
			if (ally != null) {
				ChildAbility child = ally.GetAbility<ChildAbility> ();
				if (child != null && childs != null) {
					childs.Remove ( child );
				}
			}
		}

		// If the departing item was an activator and a candidate exists, the candidate is cleared
		// and the remaining objects are rescanned for a replacement.
		if (RemoveActivator (item)) {
			// Without a candidate this returns at once, skipping the attack cleanup and the base
			// call below.
			if ( food == null ) return;
			if (playerAbility) {
				buttonImage.sprite = grabSprite;
			}
			food = null;
			foreach (GameObject go in triggerCollider.collidedObjects) {
				if(CheckItem(go)) break;
			}
		}
		if ( foodInMouth == null ){
			attackAbility.RemoveDeactivator ( this );
		}
		base.UncheckItem ( item );
	}
}

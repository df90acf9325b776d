using UnityEngine;

public class MoveAbility: Ability
{
	public float speed = 1f;
	/// <summary>
	/// Seconds the animal stays where it is before it moves again.
	/// </summary>
	public float delay = 0f;
	[HideInInspector]
	public Vector3 moveDirection;

	private void Update ()
	{
		if ( delay > 0f ) {
			delay -= Time.deltaTime;
			return;
		}
		animal.transform.position += moveDirection * speed * Time.deltaTime;
	}
}

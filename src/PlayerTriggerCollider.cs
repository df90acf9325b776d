using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The animal's reach: keeps what is inside the trigger and tells each item checker what comes in
/// and goes out.
/// </summary>
public class PlayerTriggerCollider : MonoBehaviour
{
	public List<Ability> itemCheckers = new List<Ability> ();
	public List<GameObject> collidedObjects = new List<GameObject> ();

	private void OnTriggerEnter ( Collider other )
	{
		collidedObjects.Add ( other.gameObject );
		foreach ( Ability checker in itemCheckers ) checker.CheckItem ( other.gameObject );
	}

	private void OnTriggerExit ( Collider other )
	{
		collidedObjects.Remove ( other.gameObject );
		foreach ( Ability checker in itemCheckers ) checker.UncheckItem ( other.gameObject );
	}
}

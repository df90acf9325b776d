using UnityEngine;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// An animal with its abilities on its object and children. Awake starts them all: AbilityAwake
/// on every ability first, then AbilityStart on every ability.
/// </summary>
public class Animal : MonoBehaviour
{
	[System.Serializable]
	public class CloudAbilitiesData : BaseCloudData
	{
	}

	public float size = 1f;
	public Animator animator;
	[HideInInspector]
	public List<Ability> abilities;

	protected void Awake ()
	{
		abilities = gameObject.GetComponentsInChildren<Ability> ( true ).ToList ();
		foreach ( Ability ability in abilities ) ability.animal = this;
		foreach ( Ability ability in abilities ) ability.AbilityAwake ();
		foreach ( Ability ability in abilities ) ability.AbilityStart ();
	}

	protected virtual void Update ()
	{
	}

	public T GetAbility<T> () where T: Ability
	{
		return abilities.OfType<T> ().FirstOrDefault ();
	}

	public List<T> GetAbilities<T> () where T: Ability
	{
		return abilities.OfType<T> ().ToList ();
	}
}

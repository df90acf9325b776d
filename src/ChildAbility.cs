using UnityEngine;

public class ChildAbility: Ability
{
}

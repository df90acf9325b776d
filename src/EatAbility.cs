using UnityEngine;

public class EatAbility: Ability
{
}

using UnityEngine;
using UnityEngine.UI;

public class AttackAbility: Ability
{
	public Image enemyHealthBar;
}

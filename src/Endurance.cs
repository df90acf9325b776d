using UnityEngine;

public class Endurance: Ability
{
	public float maxValue = 100f;
	[SerializeField]
	private float value = 100f;

	/// <summary>
	/// Kept between 0 and maxValue.
	/// </summary>
	public float Value {
		get { return value; }
		set { this.value = System.Math.Clamp ( value, 0f, maxValue ); }
	}
}

using UnityEngine;

public class Food : MonoBehaviour
{
	public float size = 1f;

	/// <summary>
	/// The item's Food, added when it has none.
	/// </summary>
	public static Food Check ( GameObject item )
	{
		Food food = item.GetComponent<Food> ();
		if ( food == null ) food = item.AddComponent<Food> ();
		return food;
	}

	public void SetTrigger ( bool isTrigger )
	{
		GetComponent<Collider> ().isTrigger = isTrigger;
	}
}

/*
 * Adds a click listener to the required Button that logs the configured event string and passes it
 * to LANRIDORFlurry.Instance.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public class FlurryKostyl : MonoBehaviour
{
	public string callEvent = string.Empty;
	
	private void Awake()
	{
		
		GetComponent<Button>().onClick.AddListener(
			() => 
			{
				Debug.Log("FlurryKostyl: " + callEvent);
				LANRIDORFlurry.Instance.pSetEventStr(callEvent);
			}
		);
	}
}

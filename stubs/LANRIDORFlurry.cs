// Stand-in for the analytics plugin: an event is logged and kept, in order, instead of sent.
using System.Collections.Generic;
using UnityEngine;

public class LANRIDORFlurry
{
	public static readonly LANRIDORFlurry Instance = new LANRIDORFlurry();
	public List<string> events = new List<string>();

	public void pSetEventStr(string name)
	{
		Debug.Log("Analytics event: " + name);
		events.Add(name);
	}
}

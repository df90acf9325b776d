/*
 * MonoBehaviour whose Awake is empty, so it performs no setup.
 */
using GameSparks.Api.Responses;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterInit : MonoBehaviour 
{
	
	void Awake () 
	{

	}
	
}

/*
 * Holds a flight distance that UpdateLevel replaces with perLevelStats[level].
 */
using UnityEngine;

public class FlightDistanceAbility: Ability
{

    public float[] perLevelStats;

    public float currentDistance = 0.25f;

    public override void UpdateLevel () {
        currentDistance = perLevelStats [ level ];
    }
}

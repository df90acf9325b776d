/*
 * Holds a flight speed that UpdateLevel replaces with perLevelStats[level].
 */
using UnityEngine;

public class FlightSpeedAbility: Ability
{

    public float[] perLevelStats;
    public float currentSpeed  = 0.2f;

    public override void UpdateLevel () {
        currentSpeed = perLevelStats [ level ];
    }
}

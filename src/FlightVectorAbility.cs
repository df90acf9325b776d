/*
 * Holds a flight vector that UpdateLevel replaces with perLevelStats[level].
 */
using UnityEngine;

public class FlightVectorAbility: Ability
{

    public float[] perLevelStats;

    public float currentVector = 45f;

    public override void UpdateLevel () {
        currentVector = perLevelStats [ level ];
    }
}

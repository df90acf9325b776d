/*
 * Holds a fatigue value that UpdateLevel replaces with perLevelStats[level].
 */
using UnityEngine;

public class FatigueAbility: Ability
{

    public float[] perLevelStats;
    public float currentFatigue  = 100f;

    public override void UpdateLevel () {
        currentFatigue = perLevelStats [ level ];
    }
}

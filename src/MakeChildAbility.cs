using UnityEngine;

public class MakeChildAbility: Ability
{
	public int fedCount = 0;

	public void Fed ()
	{
		fedCount++;
	}
}

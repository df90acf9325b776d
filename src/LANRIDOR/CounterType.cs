namespace LANRIDOR
{
	public enum CounterType
	{
		Coins,
		Crystals,
		Xp
	}
}

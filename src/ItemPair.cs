/// <summary>
/// Holds two mutable Slot references, First and Second, in one object.
/// </summary>
internal sealed class ItemPair
{
	internal Slot First;

	internal Slot Second;
}

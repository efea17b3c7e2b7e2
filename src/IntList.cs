/*
 * Growable int list: Add appends and returns the new item's index, the indexer reads, and ToArray
 * copies the filled prefix.
 */
using System;

internal class IntList
{
	private int[] items;

	private int count;

	public int Count
	{
		get
		{
			return count;
		}
	}

	public int this[int index]
	{
		get
		{
			return items[index];
		}
	}

	public IntList()
	{
		items = new int[16];
	}

	public int Add(int value)
	{
		if (count == items.Length)
		{
			// When full, capacity doubles, e.g. 16 to 32 on the 17th Add.
			int[] larger = new int[count * 2];
			Array.Copy(items, 0, larger, 0, count);
			items = larger;
		}
		items[count] = value;
		return count++;
	}

	public int[] ToArray()
	{
		int[] result = new int[count];
		Array.Copy(items, 0, result, 0, count);
		return result;
	}
}

using System;

internal class IntList
{
public IntList() {
items = new int[16];
}
public int Add(int value) {
// Full backing array doubles, so 16 slots grow to 32, then 64; existing values are copied before
// the new one is stored.
if (count == items.Length) {int[] grown = new int[count * 2];
System.Array.Copy((System.Array) items, 0, (System.Array) grown, 0, count);items = grown;
}
items[count] = value;
// Returns the index the value was stored at, then advances the count.
return count++;
}
public int[] ToArray() {
int[] result = new int[count];
System.Array.Copy((System.Array) items, 0, (System.Array) result, 0, count);return result;
}
public int Count {
get {
return count;
}
}
public int this[int index] {
get {
// Reads the backing array directly, so an index at or above Count returns a stale or zero slot
// instead of failing.
return items[index];
}
}
private int[] items;
private int count;
}
internal sealed class TreeNode
{
public TreeNode() {
}
internal bool IsMarked;
internal ushort Priority;
internal TreeNode Left;
internal TreeNode Right;
}
internal sealed class NodeRange
{
public NodeRange() {
}
internal TreeNode Head;
internal TreeNode Tail;
}

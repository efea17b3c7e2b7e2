/*
 * Declares a node with a mark flag, priority and Left/Right links, plus a Head/Tail node pair; all
 * links start null.
 */
using System;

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

/*
 * Pairs two integer bounds, Start and End, copied by value on assignment.
 */
using System;

internal struct Range
{
	public int Start;
	public int End;
}

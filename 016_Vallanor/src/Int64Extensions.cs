#region Using

using System;

#endregion

/// <summary>
/// Methods to extend long functionality.
/// </summary>
public static class Int64Extensions
{
	/// <summary>
	/// Returns true if the value if an even number, or false if it is odd.
	/// </summary>
	public static bool IsEven(this long inValue)
	{
		// & is the bitwise and operator; the lowest bit is set only for odd numbers,
		// so and-ing with 1 yields 0 for even numbers and 1 for odd numbers.
		return ((inValue & 1) == 0);
	}
	/// <summary>
	/// Returns true if the value is within the range.
	/// </summary>
	public static bool InRange(this long inValue, long inStart, long inEnd)
	{
		// A reversed range throws rather than returning false. Both ends count as inside:
		// 5.InRange(1, 5) is true.
		if (inStart > inEnd)
			throw new System.InvalidOperationException();

		return inValue >= inStart && inValue <= inEnd;
	}
}

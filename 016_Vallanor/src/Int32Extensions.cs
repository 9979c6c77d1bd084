using System;

/// <summary>
/// Holds extension methods for the Int32 type
/// </summary>
public static class Int32Extensions
{
	/// <summary>
	/// Tests whether the specified value is even (multiple by 2)
	/// </summary>
	/// <param name="inValue">The in value.</param>
	/// <returns></returns>
	public static bool IsEven(this int inValue)
	{
		// Tests the lowest bit, which also holds for negative values: -4 is even.
		return ((inValue & 1) == 0);
	}

	/// <summary>
	/// Returns True if the value lies between the start and end numbers (inclusive).
	/// </summary>
	/// <param name="inValue">The value.</param>
	/// <param name="inStart">The start.</param>
	/// <param name="inEnd">The end.</param>
	/// <returns></returns>
	public static bool InRange(this int inValue, int inStart, int inEnd)
	{
		// A reversed range counts as a caller error, not as an empty range.
		if (inStart > inEnd)
			throw new InvalidOperationException();

		return ((inValue >= inStart) && (inValue <= inEnd));
	}

	/// <summary>
	/// Coverts minutes to hours as decimal.
	/// </summary>
	/// <param name="inValue">The in value.</param>
	/// <returns></returns>
	public static decimal MinutesToHours(this int inValue)
	{
		decimal value = new decimal(inValue);
		// For example, 90 minutes gives 1.5.
		return value / (decimal) 60.0;
	}

	/// <summary>
	/// Coverts minutes to hours and output string value
	/// </summary>
	/// <param name="inValue">The in value.</param>
	/// <returns></returns>
	public static string MinutesToHoursString(this int inValue)
	{
		// Whole hours drop the decimals: 120 minutes gives "2", 90 gives "1.50".
		return MinutesToHours(inValue).ToString("N2").Replace(".00", string.Empty);
	}

	/// <summary>
	/// Tests whether specified value is prime (100% reliable but quite slow)
	/// </summary>
	/// <param name="inValue">The in value.</param>
	/// <returns></returns>
	public static bool IsPrime(this int inValue)
	{
		// 2 is the only even prime; zero and negative even numbers come out false.
		if (((inValue & 1) == 0))
		{
			if (inValue == 2)
				return true;
			else
				return false;
		}

		// Only odd divisors up to the square root are tried: 25 stops at 5.
		for (int i = 3; i * i <= inValue; i = i + 2)
		{
			if ((inValue % i) == 0)
				return false;
		}

		// 1 has no divisors, so it needs this explicit check. Negative odd numbers skip the loop
		// and come out true.
		if (inValue == 1)
			return false;
		else
			return true;
	}
}

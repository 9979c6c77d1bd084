using System;
using System.Globalization;
using System.Web;

/// <summary>
/// String helpers of the web app (Encrypt, Decrypt and FormatForWeb are in EmployeeVuCommon's StringExtensions).
/// </summary>
public static class TextExtensions
{
	/// <summary>
	/// Cuts the text to at most inLength characters; shorter text and null are returned unchanged.
	/// </summary>
	public static string Truncate(this string inValue, int inLength)
	{
		if (inValue == null || inValue.Length <= inLength)
			return inValue;
		return inValue.Substring(0, inLength);
	}

	/// <summary>
	/// Capitalizes the first letter of each word with the current culture: "start" gives "Start".
	/// </summary>
	public static string ToTitleCase(this string inValue)
	{
		return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(inValue);
	}
}

public static class DecimalExtensions
{
	/// <summary>
	/// Hours to whole minutes, rounded to the nearest minute: 1.5 gives 90.
	/// </summary>
	public static int HoursToMinutes(this decimal inValue)
	{
		return (int)Math.Round(inValue * 60m, MidpointRounding.AwayFromZero);
	}
}

public static class ExceptionExtensions
{
	/// <summary>
	/// Whether the exception or any of its inner exceptions is of the given type (or derives from
	/// it).
	/// </summary>
	public static bool Contains(this Exception inException, Type inType)
	{
		for (Exception x = inException; x != null; x = x.InnerException)
		{
			if (inType.IsInstanceOfType(x))
				return true;
		}
		return false;
	}
}

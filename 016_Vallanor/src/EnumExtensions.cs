using System;
using System.Web;
using Vallanor.Data;

/// <summary>
/// Extension methods that applies to the all the known enums
/// </summary>
public static class EnumExtensions
{
	/// <summary>
	/// Gets the path based on the enum value
	/// </summary>
	/// <param name="inValue">The in value.</param>
	/// <returns></returns>
	public static string GetPath(this PageIndex inValue)
	{
		// The page row's path begins with one character that is cut off before it is joined to the
		// app root.
		return PageManager.GetPageRowByID((int) inValue).Path;
	}

	/// <summary>
	/// Gets the URL, using application URL setting
	/// </summary>
	/// <param name="inValue">The value.</param>
	/// <returns></returns>
	public static string GetUrl(this PageIndex inValue)
	{
		Uri uri = WebUtility.GetAppRoot();

		// Without a known app root a placeholder text is returned instead of a URL.
		if (uri == null)
			return "<Unknown URL>";
		else
			return uri.ToString() + inValue.GetPath().Substring(1);
	}
}
